/*
 * Runs the main form's screen switching, file selection, registration, gear menu and clear
 * actions. The menu buttons show one screen at a time by toggling panels and paired C/R user
 * controls and highlighting the chosen button. Drag-drop and file dialogs store a chosen path in a
 * fileName* field and show its file name in a label. The register buttons read that field, check
 * it, import it through DB, refresh the controls and set the field back to null. The clear buttons
 * reset a field without importing, and the gear menu offers backup, help, license entry and
 * deletion of each stored data set.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Data.SQLite;
using System.Drawing;
using NetOffice.ExcelApi;
using NetOffice.ExcelApi.Enums;


using System.IO;
using System.Diagnostics;
using log4net;

namespace Cornucopia
{
    /// <summary>
    /// 
    /// クラス名　　：フォームメインクラス
    /// 
    /// 基底クラス　：Form
    /// 
    /// 実装インタフェース：なし
    /// <summary>
    /// 
    /// note:FormMain
    /// 
    public partial class FormMain : Form
    {
        #region 画面切り替えイベント
        /// <summary>
        /// 基本データ１　ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void buttonBasicData1_Click(object sender, EventArgs e)
        {
            // Passes 1, which ShowBasicData uses both to pick the button to highlight and to pick
            // the panels to show.
            ShowBasicData(1);
        }

        /// <summary>
        /// 基本データ２　ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void buttonBasicData2_Click(object sender, EventArgs e)
        {
            // Passes 2, which selects the second button and the second set of basic data panels.
            ShowBasicData(2);
        }

        /// <summary>
        /// 基本データ３　ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void buttonBasicData3_Click(object sender, EventArgs e)
        {
            // Passes 3, which selects the third button and the third set of basic data panels.
            ShowBasicData(3);
        }

        /// <summary>
        /// 基本データ１～３の画面を表示する
        /// </summary>
        /// <param name="basicDataNumber">基本データ番号</param>
        private void ShowBasicData(int basicDataNumber)
        {
            // The order of this array matters because the button to highlight is found by index
            // basicDataNumber - 1. For example, 2 gives index 1, which is buttonBasicData2. The
            // first three entries must stay in basic data order.
            Button[] menuButtons = { buttonBasicData1, buttonBasicData2, buttonBasicData3, buttonMasterData, buttonTemplate, buttonExcel, buttonCustomize, buttonSheetMasterData };
            // Every menu button is first set to the unselected white-on-gray look, so only the
            // button set after the loop ends up highlighted.
            foreach (Button button in menuButtons)
            {
                button.ForeColor = Color.White;
                button.BackColor = Color.Gray;
            }
            // The handlers in this file only pass 1, 2 or 3. A value of 0 or below, or above 8,
            // would throw IndexOutOfRangeException here before any panel changes.
            menuButtons[basicDataNumber - 1].ForeColor = BasicForeColor;
            menuButtons[basicDataNumber - 1].BackColor = BasicBackColor;

            // Each chained assignment gives all three panels in a row the same value. For 2, row 1
            // is false, row 2 is true and row 3 is false, so exactly one basic data screen with
            // its insert and update panels is visible.
            panelBasicData1.Visible = panelBasicData1Ins.Visible = panelBasicData1Upd.Visible = (basicDataNumber == 1);
            panelBasicData2.Visible = panelBasicData2Ins.Visible = panelBasicData2Upd.Visible = (basicDataNumber == 2);
            panelBasicData3.Visible = panelBasicData3Ins.Visible = panelBasicData3Upd.Visible = (basicDataNumber == 3);

            // The panels of the other screens are hidden so that only the basic data screen
            // remains.
            panelMasterData.Visible = false;
            panelTemplate.Visible = false;
            panelExcel.Visible = false;
            panelSheetMasterData.Visible = false;

            // Every panel returned by GetPanels is hidden first. The selected C/R pair is made
            // visible after this loop, so it stays visible even if GetPanels includes it.
            foreach (UCPanel panel in GetPanels())
            {
                panel.Visible = false;
            }
            // Only the C/R pair whose number matches is shown. The other two pairs are hidden, for
            // the same reason the panels above are.
            ucBasicData1C.Visible = ucBasicData1R.Visible = (basicDataNumber == 1);
            ucBasicData2C.Visible = ucBasicData2R.Visible = (basicDataNumber == 2);
            ucBasicData3C.Visible = ucBasicData3R.Visible = (basicDataNumber == 3);
        }

        /// <summary>
        /// マスターデータ　ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void buttonMasterData_Click(object sender, EventArgs e)
        {
            // Uses the same highlighting rule as ShowBasicData, written out button by button.
            // Every menu button gets white on gray, except buttonMasterData, which gets
            // BasicForeColor on BasicBackColor.
            buttonBasicData1.ForeColor = Color.White;
            buttonBasicData1.BackColor = Color.Gray;

            buttonBasicData2.ForeColor = Color.White;
            buttonBasicData2.BackColor = Color.Gray;

            buttonBasicData3.ForeColor = Color.White;
            buttonBasicData3.BackColor = Color.Gray;

            buttonMasterData.ForeColor = BasicForeColor;
            buttonMasterData.BackColor = BasicBackColor;

            buttonTemplate.ForeColor = Color.White;
            buttonTemplate.BackColor = Color.Gray;

            buttonExcel.ForeColor = Color.White;
            buttonExcel.BackColor = Color.Gray;

            buttonCustomize.ForeColor = Color.White;
            buttonCustomize.BackColor = Color.Gray;

            buttonSheetMasterData.ForeColor = Color.White;
            buttonSheetMasterData.BackColor = Color.Gray;

            // Hides the insert and update panels of all three basic data screens.
            panelBasicData1Ins.Visible = false;
            panelBasicData1Upd.Visible = false;

            panelBasicData2Ins.Visible = false;
            panelBasicData2Upd.Visible = false;

            panelBasicData3Ins.Visible = false;
            panelBasicData3Upd.Visible = false;

            // Among the screen panels, only the master data panel is shown.
            panelMasterData.Visible = true;

            panelTemplate.Visible = false;
            panelExcel.Visible = false;
            panelSheetMasterData.Visible = false;

            // Among the C controls, only ucMasterDataC is visible after these assignments.
            ucBasicData1C.Visible = false;
            ucBasicData2C.Visible = false;
            ucBasicData3C.Visible = false;

            ucMasterDataC.Visible = true;

            ucTemplateC.Visible = false;
            ucExcelC.Visible = false;

            ucCustomizeC.Visible = false;
            ucSheetMasterDataC.Visible = false;

            // The R controls follow the same rule: only ucMasterDataR stays visible.
            ucBasicData1R.Visible = false;
            ucBasicData2R.Visible = false;
            ucBasicData3R.Visible = false;

            ucMasterDataR.Visible = true;

            ucTemplateR.Visible = false;
            ucExcelR.Visible = false;

            ucCustomizeR.Visible = false;
            ucSheetMasterDataR.Visible = false;
            // Resets the drop area to its prompt text. Only the label changes here, and
            // fileNameMasterData keeps whatever value it already had.
            labelMasterDataReg.Text = "ファイルをドロップ";

            // Runs last, after ucMasterDataC has been made visible.
            ucMasterDataC.SetListSize();
        }

        /// <summary>
        /// シートマスターデータ　ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void buttonSheetMasterData_Click(object sender, EventArgs e)
        {
            // Highlights only buttonSheetMasterData. The assignments are in a different order than
            // in the other handlers, but the result is the same: each other button gets white on
            // gray.
            buttonBasicData1.ForeColor = Color.White;
            buttonBasicData1.BackColor = Color.Gray;

            buttonBasicData2.ForeColor = Color.White;
            buttonBasicData2.BackColor = Color.Gray;

            buttonMasterData.ForeColor = Color.White;
            buttonMasterData.BackColor = Color.Gray;

            buttonBasicData3.ForeColor = Color.White;
            buttonBasicData3.BackColor = Color.Gray;

            buttonTemplate.ForeColor = Color.White;
            buttonTemplate.BackColor = Color.Gray;

            buttonExcel.ForeColor = Color.White;
            buttonExcel.BackColor = Color.Gray;

            buttonCustomize.ForeColor = Color.White;
            buttonCustomize.BackColor = Color.Gray;

            buttonSheetMasterData.ForeColor = BasicForeColor;
            buttonSheetMasterData.BackColor = BasicBackColor;

            // Hides the insert and update panels of the three basic data screens.
            panelBasicData1Ins.Visible = false;
            panelBasicData1Upd.Visible = false;

            panelBasicData2Ins.Visible = false;
            panelBasicData2Upd.Visible = false;

            panelBasicData3Ins.Visible = false;
            panelBasicData3Upd.Visible = false;

            panelMasterData.Visible = false;

            panelTemplate.Visible = false;
            panelExcel.Visible = false;
            // Among the screen panels, only the sheet master data panel is left visible.
            panelSheetMasterData.Visible = true;

            ucBasicData1C.Visible = false;
            ucBasicData2C.Visible = false;
            ucBasicData3C.Visible = false;

            ucMasterDataC.Visible = false;

            ucTemplateC.Visible = false;
            ucExcelC.Visible = false;

            ucCustomizeC.Visible = false;
            // The sheet master data C control is the only C control shown. ucSheetMasterDataR
            // below is the only R control shown.
            ucSheetMasterDataC.Visible = true;

            ucBasicData1R.Visible = false;
            ucBasicData2R.Visible = false;
            ucBasicData3R.Visible = false;

            ucMasterDataR.Visible = false;

            ucTemplateR.Visible = false;
            ucExcelR.Visible = false;

            ucCustomizeR.Visible = false;
            ucSheetMasterDataR.Visible = true;
            // Resets the drop label and empties comboBox2, the generic name. button28_Click
            // refuses to register while comboBox2 is empty, so the user must enter a generic name
            // again after every visit.
            labelSheetMasterDataReg.Text = "ファイルをドロップ";
            comboBox2.Text = "";

            // Clears the sheet name on the R control and the search text on the C control, so each
            // visit starts without the previous filter.
            ucSheetMasterDataR.ClearSheetName();
            ucSheetMasterDataC.ClearSearchText();
        }

        /// <summary>
        /// 出力テンプレート　ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void buttonTemplate_Click(object sender, EventArgs e)
        {
            // Highlights only buttonTemplate and resets every other menu button to white on gray.
            buttonBasicData1.ForeColor = Color.White;
            buttonBasicData1.BackColor = Color.Gray;

            buttonBasicData2.ForeColor = Color.White;
            buttonBasicData2.BackColor = Color.Gray;

            buttonMasterData.ForeColor = Color.White;
            buttonMasterData.BackColor = Color.Gray;

            buttonBasicData3.ForeColor = Color.White;
            buttonBasicData3.BackColor = Color.Gray;

            buttonTemplate.ForeColor = BasicForeColor;
            buttonTemplate.BackColor = BasicBackColor;

            buttonExcel.ForeColor = Color.White;
            buttonExcel.BackColor = Color.Gray;

            buttonCustomize.ForeColor = Color.White;
            buttonCustomize.BackColor = Color.Gray;

            buttonSheetMasterData.ForeColor = Color.White;
            buttonSheetMasterData.BackColor = Color.Gray;

            panelBasicData1Ins.Visible = false;
            panelBasicData1Upd.Visible = false;

            panelBasicData2Ins.Visible = false;
            panelBasicData2Upd.Visible = false;

            panelBasicData3Ins.Visible = false;
            panelBasicData3Upd.Visible = false;

            panelMasterData.Visible = false;

            // Among the screen panels, only the template panel is shown.
            panelTemplate.Visible = true;
            panelExcel.Visible = false;
            panelSheetMasterData.Visible = false;

            ucBasicData1C.Visible = false;
            ucBasicData2C.Visible = false;
            ucBasicData3C.Visible = false;

            ucMasterDataC.Visible = false;

            // Among the C controls, only the template control is shown. ucTemplateR below is the
            // only R control shown.
            ucTemplateC.Visible = true;
            ucExcelC.Visible = false;

            ucCustomizeC.Visible = false;
            ucSheetMasterDataC.Visible = false;

            ucBasicData1R.Visible = false;
            ucBasicData2R.Visible = false;
            ucBasicData3R.Visible = false;

            ucMasterDataR.Visible = false;

            ucTemplateR.Visible = true;
            ucExcelR.Visible = false;

            ucCustomizeR.Visible = false;
            ucSheetMasterDataR.Visible = false;
            // Resets the drop label and empties comboBox1, the group name. button12_Click will not
            // register a template while the group name is empty.
            labelTemplateReg.Text = "ファイルをドロップ";
            comboBox1.Text = "";
        }

        /// <summary>
        /// Excelコピーテキスト提供　ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void buttonExcel_Click(object sender, EventArgs e)
        {
            // Highlights only buttonExcel and resets every other menu button to white on gray.
            buttonBasicData1.ForeColor = Color.White;
            buttonBasicData1.BackColor = Color.Gray;

            buttonBasicData2.ForeColor = Color.White;
            buttonBasicData2.BackColor = Color.Gray;

            buttonBasicData3.ForeColor = Color.White;
            buttonBasicData3.BackColor = Color.Gray;

            buttonMasterData.ForeColor = Color.White;
            buttonMasterData.BackColor = Color.Gray;

            buttonTemplate.ForeColor = Color.White;
            buttonTemplate.BackColor = Color.Gray;

            buttonExcel.ForeColor = BasicForeColor;
            buttonExcel.BackColor = BasicBackColor;

            buttonCustomize.ForeColor = Color.White;
            buttonCustomize.BackColor = Color.Gray;

            buttonSheetMasterData.ForeColor = Color.White;
            buttonSheetMasterData.BackColor = Color.Gray;

            panelBasicData1Ins.Visible = false;
            panelBasicData1Upd.Visible = false;

            panelBasicData2Ins.Visible = false;
            panelBasicData2Upd.Visible = false;

            panelBasicData3Ins.Visible = false;
            panelBasicData3Upd.Visible = false;

            panelMasterData.Visible = false;

            panelTemplate.Visible = false;
            // Among the screen panels, only the Excel panel is shown.
            panelExcel.Visible = true;
            panelSheetMasterData.Visible = false;

            ucBasicData1C.Visible = false;
            ucBasicData2C.Visible = false;
            ucBasicData3C.Visible = false;

            ucMasterDataC.Visible = false;

            ucTemplateC.Visible = false;
            // Shows the Excel C/R pair and hides every other C/R control.
            ucExcelC.Visible = true;

            ucCustomizeC.Visible = false;
            ucSheetMasterDataC.Visible = false;

            ucBasicData1R.Visible = false;
            ucBasicData2R.Visible = false;
            ucBasicData3R.Visible = false;

            ucMasterDataR.Visible = false;

            ucTemplateR.Visible = false;
            ucExcelR.Visible = true;

            ucCustomizeR.Visible = false;
            ucSheetMasterDataR.Visible = false;

            //ListViewリスト呼び出し
            SetListView();

            // Reads the template name selected in ucExcelC after SetListView has rebuilt the list.
            // An empty string means nothing is selected, which leads to the fallback branch.
            string templateText = ucExcelC.getSelectedItemName();
            if (templateText != "")
            {
                // Both branches make the same five calls on ucExcelR in the same order. The only
                // difference is the name given to selectionName and SetUCExcelRLayout.
                ucExcelR.selectionName = templateText;
                ucExcelR.Initialize();
                ucExcelR.SetLabelTemplateName();

                ucExcelR.SetUCExcelRLayout(templateText);
                ucExcelR.RestoreSearchItem();

            }
            else
            {
                // With no selection, falls back to the 'テンプレート作成用' template. This is the template
                // that the template-deletion menu keeps.
                ucExcelR.selectionName = "テンプレート作成用";
                ucExcelR.Initialize();
                ucExcelR.SetLabelTemplateName();

                ucExcelR.SetUCExcelRLayout("テンプレート作成用");
                ucExcelR.RestoreSearchItem();
            }

            // Runs last, after ucExcelC has been made visible and the R side has been laid out.
            ucExcelC.SetListSize();
        }

        /// <summary>
        /// 業務カスタマイズ　ボタンクリック時の処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void buttonCustomize_Click(object sender, EventArgs e)
        {
            // Highlights only buttonCustomize and resets every other menu button to white on gray.
            buttonBasicData1.ForeColor = Color.White;
            buttonBasicData1.BackColor = Color.Gray;

            buttonBasicData2.ForeColor = Color.White;
            buttonBasicData2.BackColor = Color.Gray;

            buttonBasicData3.ForeColor = Color.White;
            buttonBasicData3.BackColor = Color.Gray;

            buttonMasterData.ForeColor = Color.White;
            buttonMasterData.BackColor = Color.Gray;

            buttonTemplate.ForeColor = Color.White;
            buttonTemplate.BackColor = Color.Gray;

            buttonExcel.ForeColor = Color.White;
            buttonExcel.BackColor = Color.Gray;

            buttonCustomize.ForeColor = BasicForeColor;
            buttonCustomize.BackColor = BasicBackColor;

            buttonSheetMasterData.ForeColor = Color.White;
            buttonSheetMasterData.BackColor = Color.Gray;

            panelBasicData1Ins.Visible = false;
            panelBasicData1Upd.Visible = false;

            panelBasicData2Ins.Visible = false;
            panelBasicData2Upd.Visible = false;

            panelBasicData3Ins.Visible = false;
            panelBasicData3Upd.Visible = false;

            panelMasterData.Visible = false;

            panelTemplate.Visible = false;
            panelExcel.Visible = false;
            // All four screen panels are hidden. The customize screen consists only of the C/R
            // pair shown below.
            panelSheetMasterData.Visible = false;

            ucBasicData1C.Visible = false;
            ucBasicData2C.Visible = false;
            ucBasicData3C.Visible = false;

            ucMasterDataC.Visible = false;

            ucTemplateC.Visible = false;
            ucExcelC.Visible = false;

            // ucCustomizeC is the only C control shown. ucCustomizeR below is the only R control
            // shown.
            ucCustomizeC.Visible = true;
            ucSheetMasterDataC.Visible = false;

            ucBasicData1R.Visible = false;
            ucBasicData2R.Visible = false;
            ucBasicData3R.Visible = false;

            ucMasterDataR.Visible = false;

            ucTemplateR.Visible = false;
            ucExcelR.Visible = false;

            ucCustomizeR.Visible = true;
            ucSheetMasterDataR.Visible = false;

            // Builds the customize view each time the screen is opened.
            ucCustomizeR.SetCustomizeView();
        }
        #endregion

        #region ファイルドラッグドロップイベント
        /// <summary>
        /// ドロップイン処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void textBox_DragEnter(object sender, DragEventArgs e)
        {
            // Accepts the drag only when it carries files. For any other data format, e.Effect is
            // left unchanged, and the drop handlers only ever receive file lists.
            if (e.Data.GetDataPresent(DataFormats.FileDrop))
            {
                //ドラッグされたデータ形式を調べ、ファイルのときはコピーとする
                e.Effect = DragDropEffects.Copy;
            }
        }

        /// <summary>
        /// ドラック＆ドロップにより基本データ１情報登録
        /// ドロップ処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void textBox_DragDrop1(object sender, DragEventArgs e)
        {
            // The path array of the dropped files. Passing false asks for the file drop data
            // without automatic format conversion.
            string[] s = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            // Stops if the drop carries no paths, so s[0] below is never read from an empty array.
            if (s.Length == 0)
            {
                return;
            }

            // Only drops onto a Panel are accepted. A drop onto any other control is ignored
            // without changing the selection.
            if (!(sender is Panel))
            {
                return;
            }

            // Only the first path is kept, so dropping a.xlsx and b.xlsx together selects a.xlsx
            // alone. button8_Click later reads this field. No extension check is done at this
            // point.
            fileNameBasicData1 = s[0];
            // The label shows only the file name, while the field holds the full path.
            labelBasicData1Reg.Text = Path.GetFileName(s[0]);

            // Setting TopMost to true and then back to false brings the form in front of the
            // window the file was dragged from, without leaving it pinned above other windows.
            this.TopMost = true;
            this.TopMost = false;
        }

        /// <summary>
        /// ドラック＆ドロップにより基本データ２情報登録処理
        /// ドロップ処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void textBox_DragDrop2(object sender, DragEventArgs e)
        {
            // Same steps as textBox_DragDrop1, but for the second basic data register area.
            string[] s = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            if (s.Length == 0)
            {
                return;
            }

            if (!(sender is Panel))
            {
                return;
            }

            // Only the first dropped path is kept. button7_Click consumes fileNameBasicData2
            // through ImportBasicData.
            fileNameBasicData2 = s[0];
            labelBasicData2Reg.Text = Path.GetFileName(s[0]);

            // Brings the form to the front after the drop without leaving it always on top.
            this.TopMost = true;
            this.TopMost = false;
        }

        /// <summary>
        /// ドラック＆ドロップによりマスターデータ情報ドロップ処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void textBox_DragDrop3(object sender, DragEventArgs e)
        {
            // Same steps as textBox_DragDrop1, but for the master data drop area.
            string[] s = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            if (s.Length == 0)
            {
                return;
            }

            if (!(sender is Panel))
            {
                return;
            }

            // Only the first dropped path is kept. button10_Click reads fileNameMasterData.
            fileNameMasterData = s[0];
            labelMasterDataReg.Text = Path.GetFileName(s[0]);

            // Brings the form to the front after the drop without leaving it always on top.
            this.TopMost = true;
            this.TopMost = false;
        }

        /// <summary>
        /// ドラック＆ドロップより出力テンプレートデータ情報登録処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void textBox_DragDrop4(object sender, DragEventArgs e)
        {
            // Same steps as textBox_DragDrop1, but for the template drop area.
            string[] s = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            if (s.Length == 0)
            {
                return;
            }

            if (!(sender is Panel))
            {
                return;
            }

            // Only the first dropped path is kept. button12_Click reads fileNameOutputTemp,
            // together with the group name in comboBox1.
            fileNameOutputTemp = s[0];
            labelTemplateReg.Text = Path.GetFileName(s[0]);

            // Brings the form to the front after the drop without leaving it always on top.
            this.TopMost = true;
            this.TopMost = false;
        }

        /// <summary>
        /// ドラック＆ドロップにより基本データ１情報更新
        /// ドロップ処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void textBox_DragDrop5(object sender, DragEventArgs e)
        {
            // Same steps as textBox_DragDrop1, but for the first basic data update area.
            string[] s = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            if (s.Length == 0)
            {
                return;
            }

            if (!(sender is Panel))
            {
                return;
            }

            // Only the first dropped path is kept. button20_Click passes fileNameBasicData1Upd to
            // ImportBasicData with update set to true.
            fileNameBasicData1Upd = s[0];
            labelBasicData1Upd.Text = Path.GetFileName(s[0]);

            // Brings the form to the front after the drop without leaving it always on top.
            this.TopMost = true;
            this.TopMost = false;
        }

        /// <summary>
        /// ドラック＆ドロップにより基本データ２情報更新処理
        /// ドロップ処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void textBox_DragDrop6(object sender, DragEventArgs e)
        {
            // Same steps as textBox_DragDrop1, but for the second basic data update area.
            string[] s = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            if (s.Length == 0)
            {
                return;
            }

            if (!(sender is Panel))
            {
                return;
            }

            // Only the first dropped path is kept. button23_Click consumes fileNameBasicData2Upd
            // as an update.
            fileNameBasicData2Upd = s[0];
            labelBasicData2Upd.Text = Path.GetFileName(s[0]);

            // Brings the form to the front after the drop without leaving it always on top.
            this.TopMost = true;
            this.TopMost = false;
        }

        /// <summary>
        /// ドラック＆ドロップにより基本データ３情報登録
        /// ドロップ処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void textBox_DragDrop7(object sender, DragEventArgs e)
        {
            // Same steps as textBox_DragDrop1, but for the third basic data register area.
            string[] s = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            if (s.Length == 0)
            {
                return;
            }

            if (!(sender is Panel))
            {
                return;
            }

            // Only the first dropped path is kept. button25_Click consumes fileNameBasicData3 as a
            // new registration.
            fileNameBasicData3 = s[0];
            labelBasicData3Reg.Text = Path.GetFileName(s[0]);

            // Brings the form to the front after the drop without leaving it always on top.
            this.TopMost = true;
            this.TopMost = false;
        }

        /// <summary>
        /// ドラック＆ドロップにより基本データ３情報更新
        /// ドロップ処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void textBox_DragDrop8(object sender, DragEventArgs e)
        {
            // Same steps as textBox_DragDrop1, but for the third basic data update area.
            string[] s = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            if (s.Length == 0)
            {
                return;
            }

            if (!(sender is Panel))
            {
                return;
            }

            // Only the first dropped path is kept. button4_Click consumes fileNameBasicData3Upd as
            // an update.
            fileNameBasicData3Upd = s[0];
            labelBasicData3Upd.Text = Path.GetFileName(s[0]);

            // Brings the form to the front after the drop without leaving it always on top.
            this.TopMost = true;
            this.TopMost = false;
        }

        /// <summary>
        /// ドラック＆ドロップによりシートマスターデータ情報登録処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void textBox_DragDrop9(object sender, DragEventArgs e)
        {
            // Same steps as textBox_DragDrop1, but for the sheet master data drop area.
            string[] s = (string[])e.Data.GetData(DataFormats.FileDrop, false);

            if (s.Length == 0)
            {
                return;
            }

            if (!(sender is Panel))
            {
                return;
            }

            // Only the first dropped path is kept. button28_Click reads fileNameSheetMasterData,
            // together with the generic name in comboBox2.
            fileNameSheetMasterData = s[0];
            labelSheetMasterDataReg.Text = Path.GetFileName(s[0]);

            // Brings the form to the front after the drop without leaving it always on top.
            this.TopMost = true;
            this.TopMost = false;
        }
        #endregion

        #region ファイル選択イベント
        /// <summary>
        /// 基本データ１登録ファイル選択処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void button14_Click(object sender, EventArgs e)
        {
            // All the dialog handlers share openFileDialog1. Cancelling leaves both the stored
            // path and the label as they were, and the extension is only checked later by
            // CheckExtension at registration.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Sets the same field that textBox_DragDrop1 sets, so whichever happened last, a
                // dialog pick or a drop, wins.
                fileNameBasicData1 = openFileDialog1.FileName;
                labelBasicData1Reg.Text = Path.GetFileName(openFileDialog1.FileName);
            }

        }

        /// <summary>
        /// 基本データ２登録ファイル選択処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void button15_Click(object sender, EventArgs e)
        {
            // Cancelling leaves the current selection unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Sets the same field as textBox_DragDrop2. button7_Click consumes it.
                fileNameBasicData2 = openFileDialog1.FileName;
                labelBasicData2Reg.Text = Path.GetFileName(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// マスターデータ登録ファイル選択処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void button16_Click(object sender, EventArgs e)
        {
            // Cancelling leaves the current selection unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Sets the same field as textBox_DragDrop3. button10_Click consumes it.
                fileNameMasterData = openFileDialog1.FileName;
                labelMasterDataReg.Text = Path.GetFileName(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// 出力テンプレート登録ファイル選択処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void button17_Click(object sender, EventArgs e)
        {
            // Cancelling leaves the current selection unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Sets the same field as textBox_DragDrop4. button12_Click consumes it.
                fileNameOutputTemp = openFileDialog1.FileName;
                labelTemplateReg.Text = Path.GetFileName(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// 基本データ１更新ファイル選択処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void Button19_Click(object sender, EventArgs e)
        {
            // Cancelling leaves the current selection unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Sets the same field as textBox_DragDrop5. button20_Click consumes it.
                fileNameBasicData1Upd = openFileDialog1.FileName;
                labelBasicData1Upd.Text = Path.GetFileName(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// 基本データ２更新ファイル選択処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void Button22_Click(object sender, EventArgs e)
        {
            // Cancelling leaves the current selection unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Sets the same field as textBox_DragDrop6. button23_Click consumes it.
                fileNameBasicData2Upd = openFileDialog1.FileName;
                labelBasicData2Upd.Text = Path.GetFileName(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// 基本データ３登録ファイル選択処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void Button18_Click(object sender, EventArgs e)
        {
            // Cancelling leaves the current selection unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Sets the same field as textBox_DragDrop7. button25_Click consumes it.
                fileNameBasicData3 = openFileDialog1.FileName;
                labelBasicData3Reg.Text = Path.GetFileName(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// 基本データ３更新ファイル選択処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void Button3_Click(object sender, EventArgs e)
        {
            // Cancelling leaves the current selection unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Sets the same field as textBox_DragDrop8. button4_Click consumes it.
                fileNameBasicData3Upd = openFileDialog1.FileName;
                labelBasicData3Upd.Text = Path.GetFileName(openFileDialog1.FileName);
            }
        }

        /// <summary>
        /// シートマスターデータ登録ファイル選択処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void button27_Click(object sender, EventArgs e)
        {
            // Cancelling leaves the current selection unchanged.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Sets the same field as textBox_DragDrop9. button28_Click consumes it.
                fileNameSheetMasterData = openFileDialog1.FileName;
                labelSheetMasterDataReg.Text = Path.GetFileName(openFileDialog1.FileName);
            }
        }

        #endregion
        #region メニュー
        /// <summary>
        /// 歯車ボタン　クリック処理（メニューを表示）
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void button1_Click(object sender, EventArgs e)
        {
            // Opens the gear menu with its top-left corner at the bottom-left corner of button1,
            // so the menu drops down directly under the button.
            contextMenuStrip1.Show(button1, new Point(0, button1.Height));
        }

        /// <summary>
        /// 出力フォルダ　メニュークリック処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void ダウンロードフォルダToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the folder returned by CommonFunctions.GetOutputPath.
            CommonFunctions.Open(CommonFunctions.GetOutputPath());
        }


        /// <summary>
        /// アプリケーション終了メニュー
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void 終了ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Cancel is the default button, so pressing Enter at the prompt does not close the
            // application.
            if (MessageBox.Show("終了しますか？", "終了",
                MessageBoxButtons.OKCancel, MessageBoxIcon.Question,
                MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                // Runs only after the user confirms with OK.
                this.Close();
            }
        }

        /// <summary>
        /// 出荷時状態に戻すメニュークリック処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void 初期化ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // All of the reset work is done in RestoreInitialValue.
            RestoreInitialValue();
        }

        /// <summary>
        /// データ全体バックアップ　メニュークリック処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void データバックアップToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Suggests a backup file name made of a fixed prefix and today's date in yyyyMMdd
            // form. The filter limits the dialog to the .sqlite3 extension.
            SaveFileDialog sfDialog = new SaveFileDialog();
            sfDialog.FileName = "cornucopia3.0." + DateTime.Now.ToString("yyyyMMdd");
            sfDialog.Filter = "SQLite3(*.sqlite3)|*.sqlite3";
            if (sfDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                // Copies the database file named by DB.DBFILENAME byte for byte. Passing true
                // overwrites an existing file of the same name, and a failure of the copy is not
                // caught in this handler.
                File.Copy(DB.DBFILENAME, sfDialog.FileName, true);
            }
        }

        /// <summary>
        /// サポートセンター　メニュークリック処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void サポートセンターToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the fixed address of the online support page.
            CommonFunctions.Open("http://support.example/cornucopia-help.htm");
        }

        /// <summary>
        /// 操作マニュアル　メニュークリック処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void 操作手順書ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Looks for the manual PDF in the application's base directory, not in the current
            // working directory.
            CommonFunctions.Open(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "操作説明書.pdf"));
        }

        /// <summary>
        /// ライセンスキー登録　メニュークリック処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void ライセンスキー登録ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shows the license key form modally, so the main form waits until it is closed.
            FormLicenseKey formLicenseKey = new FormLicenseKey();
            formLicenseKey.ShowDialog();
        }

        /// <summary>
        /// 基本データ１このアプリケーションメニュークリック処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void 基本データ1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current cursor so it can be restored at the end. The wait cursor is set
            // before the confirmation prompt appears.
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;


            // menuNames[0] supplies the display name of basic data 1. Cancel is the default
            // button, so a stray Enter deletes nothing.
            if (MessageBox.Show("システムデータ構築している\r" + menuNames[0] + "のデータを全て削除します。\r本当によろしいですか？",
                   "データ削除の確認",
                   MessageBoxButtons.OKCancel,
                   MessageBoxIcon.Exclamation,
                   MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                try
                {
                    // An empty condition deletes every row, from both the data table and its
                    // column definitions. The sequences are then deleted so numbering for these
                    // tables starts over.
                    DB.DeleteData("BasicData1", "");
                    DB.DeleteData("BasicData1Columns", "");
                    DB.DeleteSequence("BasicData1");
                    DB.DeleteSequence("BasicData1Columns");

                    // Rebuilds both controls from the now empty tables so they stop showing
                    // deleted data.
                    ucBasicData1C.SetTableLayout();
                    ucBasicData1R.SetUCExcelFlowLayoutPanel();

                    MessageBox.Show("削除が完了しました。");
                }
                catch (Exception ex)
                {
                    // The failure is shown to the user and logged, and the exception is not
                    // rethrown, so the cursor below is still restored.
                    MessageBox.Show("削除に失敗しました。");
                    log.Error(ex.ToString());
                }
            }

            // Restores the saved cursor. This runs on OK, on Cancel and after a caught failure.
            Cursor.Current = current;
        }

        /// <summary>
        /// 基本データ２このアプリケーションメニュークリック処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void 基本データ2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the cursor and shows the wait cursor, as in the basic data 1 deletion.
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // menuNames[1] supplies the display name of basic data 2. Cancel is the default
            // button.
            if (MessageBox.Show("システムデータ構築している\r" + menuNames[1] + "のデータを全て削除します。\r本当によろしいですか？",
                   "データ削除の確認",
                   MessageBoxButtons.OKCancel,
                   MessageBoxIcon.Exclamation,
                   MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                try
                {
                    // Deletes all rows and sequence entries for the BasicData2 tables, in the same
                    // order as for basic data 1.
                    DB.DeleteData("BasicData2", "");
                    DB.DeleteData("BasicData2Columns", "");
                    DB.DeleteSequence("BasicData2");
                    DB.DeleteSequence("BasicData2Columns");

                    // Rebuilds the basic data 2 controls from the empty tables.
                    ucBasicData2C.SetTableLayout();
                    ucBasicData2R.SetUCExcelFlowLayoutPanel();

                    MessageBox.Show("削除が完了しました。");
                }
                catch (Exception ex)
                {
                    // Reports and logs the failure without rethrowing, so the cursor is still
                    // restored below.
                    MessageBox.Show("削除に失敗しました。");
                    log.Error(ex.ToString());
                }
            }

            // Restores the saved cursor in every path.
            Cursor.Current = current;
        }

        /// <summary>
        /// 基本データ３このアプリケーションメニュークリック処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void 基本データ3ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the cursor and shows the wait cursor, as in the other deletions.
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;


            // menuNames[2] supplies the display name of basic data 3. Cancel is the default
            // button.
            if (MessageBox.Show("システムデータ構築している\r" + menuNames[2] + "のデータを全て削除します。\r本当によろしいですか？",
                   "データ削除の確認",
                   MessageBoxButtons.OKCancel,
                   MessageBoxIcon.Exclamation,
                   MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                try
                {
                    // Deletes all rows and sequence entries for the BasicData3 tables, in the same
                    // order as for basic data 1.
                    DB.DeleteData("BasicData3", "");
                    DB.DeleteData("BasicData3Columns", "");
                    DB.DeleteSequence("BasicData3");
                    DB.DeleteSequence("BasicData3Columns");

                    // Rebuilds the basic data 3 controls from the empty tables.
                    ucBasicData3C.SetTableLayout();
                    ucBasicData3R.SetUCExcelFlowLayoutPanel();

                    MessageBox.Show("削除が完了しました。");
                }
                catch (Exception ex)
                {
                    // Reports and logs the failure without rethrowing.
                    MessageBox.Show("削除に失敗しました。");
                    log.Error(ex.ToString());
                }
            }
            // Restores the saved cursor in every path.
            Cursor.Current = current;
        }

        /// <summary>
        /// マスターデータメニュークリック処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void マスターデータToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Saves the cursor and shows the wait cursor, as in the other deletions.
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;


            // menuNames[3] supplies the display name of the master data.
            if (MessageBox.Show("システムデータ構築している\r" + menuNames[3] + "のデータを全て削除します。\r本当によろしいですか？",
                   "データ削除の確認",
                   MessageBoxButtons.OKCancel,
                   MessageBoxIcon.Exclamation,
                   MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                try
                {
                    // The empty condition removes every master data row, and the sequence entry is
                    // deleted afterwards.
                    DB.DeleteData("MasterData", "");
                    DB.DeleteSequence("MasterData");

                    // Re-sorts the list, which leaves it empty. The date label is then reset to
                    // its bare caption, with no date.
                    ucMasterDataC.Sort();
                    ucMasterDataR.SetRegistrationDateLabel("登録日：");
                    MessageBox.Show("削除が完了しました。");
                }
                catch (Exception ex)
                {
                    // Reports and logs the failure without rethrowing.
                    MessageBox.Show("削除に失敗しました。");
                    log.Error(ex.ToString());
                }
            }

            // Restores the saved cursor in every path.
            Cursor.Current = current;
        }

        /// <summary>
        /// シートマスターデータメニュークリック処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void シートマスターデータToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Saves the cursor and shows the wait cursor, as in the other deletions.
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;


            // menuNames[6] supplies the display name of the sheet master data. The index does not
            // follow the order of the menu buttons.
            if (MessageBox.Show("システムデータ構築している\r" + menuNames[6] + "のデータを全て削除します。\r本当によろしいですか？",
                   "データ削除の確認",
                   MessageBoxButtons.OKCancel,
                   MessageBoxIcon.Exclamation,
                   MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                try
                {
                    // The empty condition removes every sheet master row, and the sequence entry
                    // is deleted afterwards.
                    DB.DeleteData("SheetMasterData", "");
                    DB.DeleteSequence("SheetMasterData");

                    // Sort gets an empty string here, and SetRegistrationDateLabel gets empty
                    // second and third arguments, so both controls show the empty state.
                    ucSheetMasterDataC.Sort("");
                    ucSheetMasterDataR.SetRegistrationDateLabel("登録日：", "", "");
                    MessageBox.Show("削除が完了しました。");
                }
                catch (Exception ex)
                {
                    // Reports and logs the failure without rethrowing.
                    MessageBox.Show("削除に失敗しました。");
                    log.Error(ex.ToString());
                }
            }

            // Restores the saved cursor in every path.
            Cursor.Current = current;
        }

        /// <summary>
        /// 出力テンプレートメニュークリック処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void 出力テンプレートToolStripMenuItem_Click(object sender, EventArgs e)
        {

            // Saves the cursor and shows the wait cursor, as in the other deletions.
            Cursor current = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;


            // menuNames[4] supplies the display name of the output templates.
            if (MessageBox.Show("システムデータ構築している\r" + menuNames[4] + "のデータを全て削除します。\r本当によろしいですか？",
                   "データ削除の確認",
                   MessageBoxButtons.OKCancel,
                   MessageBoxIcon.Exclamation,
                   MessageBoxDefaultButton.Button2) == DialogResult.OK)
            {
                try
                {
                    // Unlike the other deletions, this one keeps a row: the 'テンプレート作成用' template
                    // is excluded, so buttonExcel_Click still has its fallback template.
                    DB.DeleteData("OutputTemp", " TempName <> 'テンプレート作成用'");
                    // Must run after the template deletion. The subquery then matches only the
                    // templates that remain, so every search item of a deleted template is
                    // removed.
                    DB.DeleteData("SearchItems", " TemplateNo not in (select TempNo from OutputTemp)");
                    // Keeps the 'その他' group, which the refresh calls below select.
                    DB.DeleteData("Groups", " GroupName <> 'その他'");

                    // Calls the sequence, template order and group helpers with the value 1 for
                    // OutputTemp, template "1" and the 'その他' group.
                    DB.UpdateSqliteSequence("OutputTemp", 1);
                    DB.UpdateTemplateOrder("1", 1);
                    DB.UpdateGroups("その他", 1);

                    // Rebuilds the template combo box and group list, shows the 'その他' group's
                    // templates and clears the current group name.
                    ucTemplateR.SetComboBox();
                    ucTemplateC.SetGroupList();
                    ucTemplateR.SetTemplateList("その他");
                    ucTemplateC.setGroupName("");
                    // Points the Excel list at the 'その他' group.
                    ucExcelC.SetListView("その他");

                    // Clears the Excel screen's selected template on both sides, so neither refers
                    // to a template that was just deleted.
                    ucExcelR.selectionName = "";
                    ucExcelR.SetLabelTemplateName();
                    ucExcelC.setSelectedItemName("");

                    // Refreshes the form-level group combo and list view last, after the database
                    // changes above.
                    GroupCombo();
                    SetListView();

                    MessageBox.Show("削除が完了しました。");
                }
                catch (Exception ex)
                {
                    // Reports and logs the failure without rethrowing.
                    MessageBox.Show("削除に失敗しました。");
                    log.Error(ex.ToString());
                }
            }

            // Restores the saved cursor in every path.
            Cursor.Current = current;
        }

        #endregion
        #region 登録ボタンクリック処理
        /// <summary>
        /// 基本データ１登録　ボタンクリック処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void button8_Click(object sender, EventArgs e)
        {
            // Registers basic data 1 inline rather than through ImportBasicData. The column value
            // comes from CustomizesRow.CellA1, not from basicDataNumber * 2.
            string file = fileNameBasicData1;
            // A null field means nothing was selected by drop or dialog, or the selection was
            // cleared.
            if (file == null)
            {
                MessageBox.Show("ファイルを選択してください。");
                return;
            }

            // If the file is not an Excel file, the label is reset but fileNameBasicData1 keeps
            // the rejected path.
            if (!CheckExtension(file))
            {
                MessageBox.Show("エクセルファイルではありません。");

                labelBasicData1Reg.Text = "ファイルをドロップ";
                return;
            }

            try
            {
                // The wait cursor is set inside the try block. It is put back at the end of the
                // successful path.
                Cursor current = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                //DB反映時の整合チェック
                if (!CommonFunctions.IsAvailable(false))
                {
                    // When CommonFunctions.IsAvailable returns false, the selection is dropped, so
                    // the user has to pick the file again.
                    labelBasicData1Reg.Text = "ファイルをドロップ";
                    fileNameBasicData1 = null;
                    return;
                }
                // AddData imports the file as basic data 1. If it throws, the catch below runs and
                // the selection is kept.
                AddData(file, 1);

                // The customizes row supplies the value passed as the last argument of
                // UpdateBasicDataColumns for basic data 1.
                DataRow dataRow = DB.getCustomizes(true);
                DB.UpdateBasicDataColumns(1, "テキスト", false, true, true, dataRow[(int)CustomizesRow.CellA1].ToString());

                // Rebuilds the basic data 1 controls so they show the imported rows and columns.
                ucBasicData1C.SetTableLayout();
                ucBasicData1R.SetUCExcelFlowLayoutPanel();

                // Clears the selection only after a successful import, so a failed attempt can be
                // retried with the same file.
                labelBasicData1Reg.Text = "ファイルをドロップ";
                fileNameBasicData1 = null;

                // Restores the cursor saved at the start of the try block.
                Cursor.Current = current;
            }
            catch (Exception ex)
            {
                // The failure is shown and logged. fileNameBasicData1 is left set so the import
                // can be retried.
                MessageBox.Show("登録に失敗しました。");
                log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// 基本データ２登録　ボタンクリック処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void button7_Click(object sender, EventArgs e)
        {
            // ImportBasicData returns true when the selection should be dropped. That covers a
            // finished import, and also the case where CommonFunctions.IsAvailable fails.
            if (ImportBasicData(fileNameBasicData2, labelBasicData2Reg, 2, false))
            {
                fileNameBasicData2 = null;
            }
        }

        /// <summary>
        /// 基本データ３登録　ボタンクリック処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void button25_Click(object sender, EventArgs e)
        {
            // Registers basic data 3 as new data. A false result keeps the file selected.
            if (ImportBasicData(fileNameBasicData3, labelBasicData3Reg, 3, false))
            {
                fileNameBasicData3 = null;
            }
        }

        /// <summary>
        /// 基本データ１更新　ボタンクリック処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void button20_Click(object sender, EventArgs e)
        {
            // Imports basic data 1 in update mode. On true, the stored update path is cleared.
            if (ImportBasicData(fileNameBasicData1Upd, labelBasicData1Upd, 1, true))
            {
                fileNameBasicData1Upd = null;
            }
        }

        /// <summary>
        /// 基本データ２更新　ボタンクリック処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void button23_Click(object sender, EventArgs e)
        {
            // Imports basic data 2 in update mode. On true, the stored update path is cleared.
            if (ImportBasicData(fileNameBasicData2Upd, labelBasicData2Upd, 2, true))
            {
                fileNameBasicData2Upd = null;
            }
        }

        /// <summary>
        /// 基本データ３更新　ボタンクリック処理
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void button4_Click(object sender, EventArgs e)
        {
            // Imports basic data 3 in update mode. On true, the stored update path is cleared.
            if (ImportBasicData(fileNameBasicData3Upd, labelBasicData3Upd, 3, true))
            {
                fileNameBasicData3Upd = null;
            }
        }

        /// <summary>
        /// 基本データの登録・更新（ファイル・試用回数を確認して取り込む）
        /// </summary>
        /// <param name="file">ファイル名</param>
        /// <param name="label">ファイル名の表示ラベル</param>
        /// <param name="basicDataNumber">基本データ番号</param>
        /// <param name="update">true:変更・削除、false:登録</param>
        /// <returns>ファイルの選択を解除する場合 true</returns>
        private bool ImportBasicData(string file, Label label, int basicDataNumber, bool update)
        {
            // A missing or non-Excel file returns false, so the caller keeps its field.
            if (!CheckSelectedFile(file, label))
            {
                return false;
            }

            try
            {
                // The cursor is saved inside the try block and restored only on the successful
                // path.
                Cursor current = Cursor.Current;
                Cursor.Current = Cursors.WaitCursor;

                //DB反映時の整合チェック
                if (!CommonFunctions.IsAvailable(false))
                {
                    // Returns true without importing anything, so the caller discards the
                    // selection, just as button8_Click does in the same case.
                    label.Text = "ファイルをドロップ";
                    return true;
                }

                // Update mode calls UpdateData only. New registration also sets the column
                // definitions from the customizes row.
                if (update)
                {
                    UpdateData(file, basicDataNumber);
                }
                else
                {
                    AddData(file, basicDataNumber);

                    DataRow dataRow = DB.getCustomizes(true);
                    // The customizes column is basicDataNumber * 2. For example, 1 reads column 2,
                    // 2 reads column 4 and 3 reads column 6.
                    DB.UpdateBasicDataColumns(basicDataNumber, "テキスト", false, true, true, dataRow[basicDataNumber * 2].ToString());
                }

                // Refreshes the controls of the affected basic data number in both modes.
                RefreshBasicData(basicDataNumber);

                label.Text = "ファイルをドロップ";

                Cursor.Current = current;
                // True tells the caller to clear its stored path.
                return true;
            }
            catch (Exception ex)
            {
                // Returns false after reporting and logging the failure, so the path stays
                // available for a retry.
                MessageBox.Show("登録に失敗しました。");
                log.Error(ex.ToString());
                return false;
            }
        }

        /// <summary>
        /// ファイルが選択され、エクセルファイルであるかを確認する
        /// </summary>
        private bool CheckSelectedFile(string file, Label label)
        {
            // Null means no file has been chosen for this area.
            if (file == null)
            {
                MessageBox.Show("ファイルを選択してください。");
                return false;
            }

            // The label is reset, but the caller's field is not changed here. Only the return
            // value tells the caller what happened.
            if (!CheckExtension(file))
            {
                MessageBox.Show("エクセルファイルではありません。");

                label.Text = "ファイルをドロップ";
                return false;
            }
            // Reaching this point means a path is set and CheckExtension accepted it.
            return true;
        }

        /// <summary>
        /// マスターデータ登録　ボタンクリック処理（同じ名前のマスターデータは置き換える）
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void button10_Click(object sender, EventArgs e)
        {
            // The || short-circuits, so CommonFunctions.IsAvailable runs only after the file check
            // passes. A failure of either stops the handler and keeps the selection.
            string file = fileNameMasterData;
            if (!CheckSelectedFile(file, labelMasterDataReg) || !CommonFunctions.IsAvailable(false))
            {
                return;
            }

            try
            {
                // The lookup key is the file name without its extension. For example, prices.xlsx
                // is looked up as "prices".
                DataTable dt = DB.getMasterData(Path.GetFileNameWithoutExtension(file));
                if (dt.Rows.Count > 0)
                {
                    // A match is replaced in place. The first row's MasterNo is passed along with
                    // the file name including its extension.
                    DB.UpdateMasterData(file, Path.GetFileName(file), dt.Rows[0][(int)MasterDataRow.MasterNo].ToString());
                }
                else
                {
                    // With no match, the file is inserted as a new master data entry.
                    DB.ExcelToMasterData(file);
                }

                // Re-sorts the master data list so the new or replaced entry appears.
                ucMasterDataC.Sort();

                // The selection is cleared only after success. The catch block leaves it set for a
                // retry.
                labelMasterDataReg.Text = "ファイルをドロップ";
                fileNameMasterData = null;
                MessageBox.Show("登録が完了しました。");
            }
            catch (Exception ex)
            {
                // Reports and logs the failure without clearing the selection.
                MessageBox.Show("登録に失敗しました。");
                log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// 出力テンプレート登録　ボタンクリック処理（同じ名前のテンプレートは置き換える）
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void button12_Click(object sender, EventArgs e)
        {
            // Reads comboBox1 as the group name. The group name is checked after the file and
            // before CommonFunctions.IsAvailable.
            string file = fileNameOutputTemp;
            string groupName = comboBox1.Text;
            if (!CheckSelectedFile(file, labelTemplateReg))
            {
                return;
            }
            // An empty group name is rejected. buttonTemplate_Click and button13_Click both empty
            // this box.
            if (groupName == "")
            {
                MessageBox.Show("グループ名を入力してください。");
                return;
            }
            if (!CommonFunctions.IsAvailable(false))
            {
                return;
            }

            try
            {
                // GroupAdd runs on every registration, before the template lookup, whether the
                // group already exists or not.
                DB.GroupAdd(groupName);

                // Unlike the master data handlers, the lookup key keeps the extension. For
                // example, report.xlsx is looked up as "report.xlsx".
                DataTable dt = DB.getOutputTempTable(Path.GetFileName(file));
                if (dt.Rows.Count > 0)
                {
                    // A match is replaced with the new file and group, keeping the first row's
                    // TempNo.
                    DB.UpdateOutputTempData(file, groupName, dt.Rows[0][(int)OutputTempRow.TempNo].ToString());
                }
                else
                {
                    // With no match, the file becomes a new template in the given group.
                    DB.ExcelToOutputTemp(file, groupName);
                }

                // Rebuilds the group list before RefreshTemplate, so a newly added group is
                // present when that group's templates are shown.
                ucTemplateC.SetGroupList();
                RefreshTemplate(groupName);

                // The selection is cleared only after success, but comboBox1 keeps the group name
                // for the next file.
                labelTemplateReg.Text = "ファイルをドロップ";
                fileNameOutputTemp = null;
                MessageBox.Show("登録が完了しました。");
            }
            catch (Exception ex)
            {
                // Reports and logs the failure without clearing the selection.
                MessageBox.Show("登録に失敗しました。");
                log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// シートマスターデータ登録　ボタンクリック処理（同じ名前のシートマスターデータは置き換える）
        /// </summary>
        /// <param name="sender">FormMain</param>
        /// <param name="e">File</param>
        private void button28_Click(object sender, EventArgs e)
        {
            // Reads comboBox2 as the generic name. The checks run in order: file, then name, then
            // CommonFunctions.IsAvailable.
            string file = fileNameSheetMasterData;
            string genericName = comboBox2.Text;
            if (!CheckSelectedFile(file, labelSheetMasterDataReg))
            {
                return;
            }
            // An empty generic name is rejected. buttonSheetMasterData_Click and button29_Click
            // both empty this box.
            if (genericName == "")
            {
                MessageBox.Show("総称を入力してください。");
                return;
            }
            if (!CommonFunctions.IsAvailable(false))
            {
                return;
            }

            try
            {
                // As with master data, the lookup key is the file name without its extension.
                DataTable dt = DB.getSheetMasterData(Path.GetFileNameWithoutExtension(file));
                if (dt.Rows.Count > 0)
                {
                    // A match is replaced with the new file and generic name, keeping the first
                    // row's MasterNo.
                    DB.UpdateSheetMasterData(file, Path.GetFileName(file), genericName, dt.Rows[0][(int)SheetMasterDataRow.MasterNo].ToString());
                }
                else
                {
                    // With no match, the file is inserted under the given generic name.
                    DB.ExcelToSheetMasterData(file, genericName);
                }

                // Re-sorts the list and rebuilds the generic name combo, so a newly entered
                // generic name can be chosen next time.
                ucSheetMasterDataC.Sort();
                GenericCombo();

                // The selection is cleared only after success. comboBox2 keeps its text.
                labelSheetMasterDataReg.Text = "ファイルをドロップ";
                fileNameSheetMasterData = null;
                MessageBox.Show("登録が完了しました。");
            }
            catch (Exception ex)
            {
                // Reports and logs the failure without clearing the selection.
                MessageBox.Show("登録に失敗しました。");
                log.Error(ex.ToString());
            }
        }
        #endregion

        #region クリアボタンクリック処理
        /// <summary>
        /// 基本データ１登録ファイル　クリア
        /// </summary>
        private void button9_Click(object sender, EventArgs e)
        {
            // Drops the basic data 1 registration path, so button8_Click will ask for a file
            // again.
            fileNameBasicData1 = null;
            labelBasicData1Reg.Text = "ファイルをドロップ";
        }

        /// <summary>
        /// 基本データ１更新ファイル　クリア
        /// </summary>
        private void button21_Click(object sender, EventArgs e)
        {
            // Drops the basic data 1 update path, so button20_Click will ask for a file again.
            fileNameBasicData1Upd = null;
            labelBasicData1Upd.Text = "ファイルをドロップ";
        }

        /// <summary>
        /// 基本データ２登録ファイル　クリア
        /// </summary>
        private void button6_Click(object sender, EventArgs e)
        {
            // Drops the basic data 2 registration path, so button7_Click will ask for a file
            // again.
            fileNameBasicData2 = null;
            labelBasicData2Reg.Text = "ファイルをドロップ";
        }

        /// <summary>
        /// 基本データ２更新ファイル　クリア
        /// </summary>
        private void button24_Click(object sender, EventArgs e)
        {
            // Drops the basic data 2 update path, so button23_Click will ask for a file again.
            fileNameBasicData2Upd = null;
            labelBasicData2Upd.Text = "ファイルをドロップ";
        }

        /// <summary>
        /// 基本データ３登録ファイル　クリア
        /// </summary>
        private void button26_Click(object sender, EventArgs e)
        {
            // Drops the basic data 3 registration path, so button25_Click will ask for a file
            // again.
            fileNameBasicData3 = null;
            labelBasicData3Reg.Text = "ファイルをドロップ";
        }

        /// <summary>
        /// 基本データ３更新ファイル　クリア
        /// </summary>
        private void button5_Click(object sender, EventArgs e)
        {
            // Drops the basic data 3 update path, so button4_Click will ask for a file again.
            fileNameBasicData3Upd = null;
            labelBasicData3Upd.Text = "ファイルをドロップ";
        }

        /// <summary>
        /// マスターデータ登録ファイル　クリア
        /// </summary>
        private void button11_Click(object sender, EventArgs e)
        {
            // Drops the master data path, so button10_Click will ask for a file again.
            fileNameMasterData = null;
            labelMasterDataReg.Text = "ファイルをドロップ";
        }

        /// <summary>
        /// 出力テンプレート登録ファイル　クリア
        /// </summary>
        private void button13_Click(object sender, EventArgs e)
        {
            // Drops the template path and also empties the group name that button12_Click
            // requires.
            fileNameOutputTemp = null;
            labelTemplateReg.Text = "ファイルをドロップ";
            comboBox1.Text = "";
        }

        /// <summary>
        /// シートマスターデータ登録ファイル　クリア
        /// </summary>
        private void button29_Click(object sender, EventArgs e)
        {
            // Drops the sheet master path and also empties the generic name that button28_Click
            // requires.
            fileNameSheetMasterData = null;
            labelSheetMasterDataReg.Text = "ファイルをドロップ";
            comboBox2.Text = "";
        }
        #endregion
    }
}
