/*
 * Event handlers of the main form that connect its paired C and R panels to the database and to
 * Excel files. Excel workbooks are read through a running Excel instance (NetOffice) into a
 * 1-based value array, then registered or applied as basic data, and then a log row is added.
 * Downloads write a file into the output folder, open it, and record its last-write time in
 * lastUpdateTimeList. The basic-data, master-data, template and excel-output handlers mostly pass
 * their panel's current state to shared helpers and then redraw the affected panels.
 */
using log4net;
using System;
using System.Data;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Excel = NetOffice.ExcelApi;
using NetOffice.OfficeApi.Enums;
using NetOffice.ExcelApi.Enums;
using static NetOffice.ExcelApi.Application;

namespace Cornucopia
{
    public partial class FormMain : Form
    {
        // ロガー
        private static readonly ILog log = LogManager.GetLogger(MethodInfo.GetCurrentMethod().DeclaringType);

        #region エクセルの取込
        /// <summary>
        /// エクセルの先頭シートを基本データに登録する
        /// </summary>
        /// <param name="file">エクセルファイル</param>
        /// <param name="basicDataNumber">基本データ番号</param>
        private void AddData(string file, int basicDataNumber)
        {
            // The whole first sheet is read before the database is touched. If registration
            // throws, AddLogs is skipped and the exception goes to the caller, because nothing is
            // caught here.
            DB.AddBasicDataExcel(ReadExcel(file), basicDataNumber, file);
            DB.AddLogs(DateTime.Now.ToString(), file, basicDataNumber, "登録");
        }

        /// <summary>
        /// 変更・削除用エクセル（1列目:SerialNumber、4列目:処理区分、5列目以降:データ）を基本データに反映する
        /// </summary>
        /// <param name="file">エクセルファイル</param>
        /// <param name="basicDataNumber">基本データ番号</param>
        private void UpdateData(string file, int basicDataNumber)
        {
            // Same order as AddData: the sheet is read, the change is applied, and only then is
            // the update logged. Exceptions are not caught here.
            DB.UpdateBasicDataExcel(ReadExcel(file), basicDataNumber);
            DB.AddLogs(DateTime.Now.ToString(), file, basicDataNumber, "更新");
        }

        /// <summary>
        /// エクセルの先頭シートの使用範囲の値（添字は 1 から）
        /// </summary>
        private static object[,] ReadExcel(string file)
        {
            // Each call starts its own Excel instance. The finally block below quits and disposes
            // it whether Open or the read succeeds or throws, so no instance is left running.
            Excel.Application application = new Excel.Application();
            try
            {
                Excel.Workbook book = application.Workbooks.Open(file);
                // Only worksheet 1 and only its UsedRange are read. Cells outside the used block
                // are not part of the array.
                return (object[,])((Excel.Worksheet)book.Worksheets[1]).UsedRange.Value;
            }
            finally
            {
                application.Quit();
                application.Dispose();
            }
        }

        /// <summary>
        /// エクセルファイルかどうか
        /// </summary>
        private static bool CheckExtension(string file)
        {
            // Lower-casing makes the test case-insensitive, so "Data.XLSX" passes. A name without
            // an extension gives "" and fails, as does ".csv".
            string extension = Path.GetExtension(file).ToLower();
            return extension == ".xlsx" || extension == ".xlsm" || extension == ".xls";
        }
        #endregion

        #region ダウンロード
        /// <summary>
        /// ダウンロードフォルダに書き出したファイルを開く（保存し直したら登録できるよう更新日時を覚える）
        /// </summary>
        private void OpenDownloadFile(string path)
        {
            // The key is the file name alone, not the full path. A later download with the same
            // name replaces the stored time. The time is taken before the file is opened, so it
            // reflects the freshly written file and not any edits made afterwards.
            lastUpdateTimeList[Path.GetFileName(path)] = File.GetLastWriteTime(path);
            CommonFunctions.Open(path);
        }

        /// <summary>
        /// 登録済みのエクセルをダウンロードフォルダに書き出して開く（開いたままのファイルなどで書き出せない場合はメッセージを表示）
        /// </summary>
        private void DownloadExcel(string fileName, byte[] excelData)
        {
            try
            {
                string path = Path.Combine(CommonFunctions.GetOutputPath(), fileName);
                // WriteAllBytes replaces any existing file of that name. Any exception here or in
                // OpenDownloadFile is caught below, logged, and shown as one generic message.
                File.WriteAllBytes(path, excelData);
                OpenDownloadFile(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ダウンロードに失敗しました。");
                log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// 基本データを変更・削除用のエクセル（メニュー名_変更削除.xlsx）に書き出して開く
        /// </summary>
        private void OutputBasicData(int basicDataNumber, string refineWhere)
        {
            try
            {
                // basicDataNumber is 1-based and menuNames is 0-based. For example, number 2 uses
                // menuNames[1] followed by "_変更削除.xlsx".
                string path = Path.Combine(CommonFunctions.GetOutputPath(), menuNames[basicDataNumber - 1] + "_変更削除.xlsx");
                ExcelIO.OutputUpdateExcel(path, basicDataNumber, refineWhere);
                OpenDownloadFile(path);
            }
            catch (Exception ex)
            {
                MessageBox.Show("ダウンロードに失敗しました。");
                log.Error(ex.ToString());
            }
        }
        #endregion

        #region 基本データ
        /// <summary>
        /// Each R panel passes its own refine text as the filter, whereas the data-edit handler
        /// below passes "".
        /// </summary>
        private void UcBasicData1R_OutputEvent(object sender, EventArgs e)
        {
            OutputBasicData(1, ucBasicData1R.GetRefineWhereText());
        }

        private void UcBasicData2R_OutputEvent(object sender, EventArgs e)
        {
            OutputBasicData(2, ucBasicData2R.GetRefineWhereText());
        }

        private void UcBasicData3R_OutputEvent(object sender, EventArgs e)
        {
            OutputBasicData(3, ucBasicData3R.GetRefineWhereText());
        }

        /// <summary>
        /// データ編集：全件を変更・削除用のエクセルに書き出す
        /// </summary>
        private void UcBasicDataC_DataEditEvent(object sender, UCBasicDataC.BasicDataEventArgs e)
        {
            OutputBasicData(e.BasicDataNumber, "");
        }

        /// <summary>
        /// 項目設定の保存
        /// </summary>
        private void UcBasicDataC_SaveSetting(object sender, UCBasicDataC.BasicDataEventArgs e)
        {
            try
            {
                // Each settings row causes two updates. The first matches by column name and
                // writes the format, update-key, search and drop-down flags. The second matches by
                // column number and writes the delete flag. A DBNull flag fails the bool cast and
                // lands in the catch, which also skips the refresh.
                foreach (DataRow dr in e.Columns.Rows)
                {
                    DB.UpdateBasicDataColumns(e.BasicDataNumber, dr[(int)BasicDataColumnRow.Format].ToString(), (bool)dr[(int)BasicDataColumnRow.UpdateKey],
                        (bool)dr[(int)BasicDataColumnRow.SearchCheck], (bool)dr[(int)BasicDataColumnRow.DropDownCheck], dr[(int)BasicDataColumnRow.ColumnName].ToString());
                    // ColumnNo is converted through ToString and int.Parse, so any cell type whose
                    // text is an integer is accepted.
                    DB.UpdateBasicDataColumns(e.BasicDataNumber, int.Parse(dr[(int)BasicDataColumnRow.ColumnNo].ToString()), (bool)dr[(int)BasicDataColumnRow.DeleteFlag]);
                }
                // The panels are reloaded only after every row has been written.
                RefreshBasicData(e.BasicDataNumber);
                MessageBox.Show("保存しました。");
            }
            catch (Exception ex)
            {
                MessageBox.Show("保存に失敗しました。");
                log.Error(ex.ToString());
            }
        }

        /// <summary>
        /// 項目設定を保存されている内容に戻す
        /// </summary>
        private void UcBasicDataC_ResettingEvent(object sender, UCBasicDataC.BasicDataEventArgs e)
        {
            RefreshBasicData(e.BasicDataNumber);
        }

        /// <summary>
        /// 基本データの項目設定と絞り込み条件を再表示する
        /// </summary>
        private void RefreshBasicData(int basicDataNumber)
        {
            // Numbers 1 to 3 map to array slots 0 to 2. Any other number throws
            // IndexOutOfRangeException.
            UCBasicDataC[] panelsC = { ucBasicData1C, ucBasicData2C, ucBasicData3C };
            UCBasicDataR[] panelsR = { ucBasicData1R, ucBasicData2R, ucBasicData3R };
            panelsC[basicDataNumber - 1].SetTableLayout();
            panelsR[basicDataNumber - 1].SetUCExcelFlowLayoutPanel();
        }
        #endregion

        #region マスターデータ・シートマスターデータ
        private void UcMasterDataC_ListItemClickEvent(object sender, EventArgs e)
        {
            // An empty string means nothing is selected. Otherwise the first returned row is used,
            // which assumes the lookup finds the name.
            if (ucMasterDataC.SelectedListItem() != "")
            {
                DataRow dr = DB.getMasterData(ucMasterDataC.SelectedListItem()).Rows[0];
                ucMasterDataR.SetRegistrationDateLabel("登録日：" + dr[(int)MasterDataRow.RegistrationDate]);
            }
        }

        private void UcMasterDataR_FirstDownloadEvent(object sender, EventArgs e)
        {
            // This writes the file without asking. The confirming path is DownloadEvent, which
            // shows the overwrite prompt first and then calls this handler.
            DataRow dr = GetSelectedMasterData(DB.getMasterData, ucMasterDataC.SelectedListItem());
            if (dr != null)
            {
                // MasterName is used as the file name in the output folder.
                DownloadExcel(dr[(int)MasterDataRow.MasterName].ToString(), DB.getMasterDataExcel(dr[(int)MasterDataRow.MasterName].ToString()));
            }
        }

        private void UcMasterDataR_DownloadEvent(object sender, EventArgs e)
        {
            if (MessageBox.Show("ダウンロードフォルダのファイルを上書きします。よろしいですか？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                UcMasterDataR_FirstDownloadEvent(sender, e);
            }
        }

        private void UcMasterDataR_DeleteEvent(object sender, EventArgs e)
        {
            DataRow dr = GetSelectedMasterData(DB.getMasterData, ucMasterDataC.SelectedListItem());
            // The null check comes first, so the confirmation dialog is shown only when a list
            // item is selected.
            if (dr != null && MessageBox.Show("本当に削除してもよろしいですか？", "マスターデータ削除", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                DB.DeleteSelectedExcelData("MasterData", "MasterName", dr[(int)MasterDataRow.MasterName].ToString());
                ucMasterDataC.Sort();
                // The label is reset to the bare prefix because the deleted row no longer has a
                // date to show.
                ucMasterDataR.SetRegistrationDateLabel("登録日：");
                MessageBox.Show("削除が完了しました。");
            }
        }

        private void UcSheetMasterDataC_ListItemClickEvent(object sender, EventArgs e)
        {
            if (ucSheetMasterDataC.SelectedListItem() != "")
            {
                DataRow dr = DB.getSheetMasterData(ucSheetMasterDataC.SelectedListItem()).Rows[0];
                // The sheet-master label also shows the generic name and the sheet name, and the
                // delete handler below clears both to "".
                ucSheetMasterDataR.SetRegistrationDateLabel("登録日：" + dr[(int)SheetMasterDataRow.RegistrationDate],
                    dr[(int)SheetMasterDataRow.GenericName].ToString(), dr[(int)SheetMasterDataRow.SheetName].ToString());
            }
        }

        private void UcSheetMasterDataR_FirstDownloadEvent(object sender, EventArgs e)
        {
            DataRow dr = GetSelectedMasterData(DB.getSheetMasterData, ucSheetMasterDataC.SelectedListItem());
            if (dr != null)
            {
                // Same flow as the master-data download, but it reads the SheetMasterData row and
                // its Excel bytes.
                DownloadExcel(dr[(int)SheetMasterDataRow.MasterName].ToString(), DB.getSheetMasterDataExcel(dr[(int)SheetMasterDataRow.MasterName].ToString()));
            }
        }

        private void UcSheetMasterDataR_DownloadEvent(object sender, EventArgs e)
        {
            if (MessageBox.Show("ダウンロードフォルダのファイルを上書きします。よろしいですか？", this.Text, MessageBoxButtons.OKCancel, MessageBoxIcon.Question) == DialogResult.OK)
            {
                UcSheetMasterDataR_FirstDownloadEvent(sender, e);
            }
        }

        private void UcSheetMasterDataR_DeleteEvent(object sender, EventArgs e)
        {
            DataRow dr = GetSelectedMasterData(DB.getSheetMasterData, ucSheetMasterDataC.SelectedListItem());
            if (dr != null && MessageBox.Show("本当に削除してもよろしいですか？", "シートマスターデータ削除", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
            {
                DB.DeleteSelectedExcelData("SheetMasterData", "MasterName", dr[(int)SheetMasterDataRow.MasterName].ToString());
                ucSheetMasterDataC.Sort();
                ucSheetMasterDataR.SetRegistrationDateLabel("登録日：", "", "");
                // Unlike the master-data delete, this also calls GenericCombo after a sheet master
                // is removed.
                GenericCombo();
                MessageBox.Show("削除が完了しました。");
            }
        }

        /// <summary>
        /// 一覧で選択しているマスターデータの行（未選択の場合はメッセージを表示して null）
        /// </summary>
        private static DataRow GetSelectedMasterData(Func<string, DataTable> getMasterData, string masterName)
        {
            if (masterName == "")
            {
                MessageBox.Show("一覧から選択してください。");
                return null;
            }
            return getMasterData(masterName).Rows[0];
        }
        #endregion

        #region 出力テンプレート
        private void UcTemplateC_TemplateSelected(object sender, UCTemplateC.TemplateGroupEventArgs e)
        {
            ucTemplateR.SetTemplateList(e.GroupName);
        }

        private void UcTemplateC_GroupNameChange(object sender, UCTemplateC.TemplateGroupEventArgs e)
        {
            RefreshTemplate(e.GroupName);
        }

        private void UcTemplateC_GroupDelete(object sender, EventArgs e)
        {
            // After a group is deleted, the template list is rebuilt for the group "その他".
            RefreshTemplate("その他");
        }

        private void UcTemplateC_GroupSort(object sender, EventArgs e)
        {
            GroupCombo();
            SetListView();
        }

        private void UcTemplateR_MoveGroupEvent(object sender, EventArgs e)
        {
            SetListView();
        }

        private void UcTemplateR_SaveSettingOrderEvent(object sender, EventArgs e)
        {
            SetListView();
        }

        /// <summary>
        /// テンプレートの削除：エクセル出力で選択していた場合は選択を解除する
        /// </summary>
        private void UcTemplateR_DeleteEvent(object sender, UCTemplateR.TemplateDeleteEventArgs e)
        {
            // If the deleted template was the one chosen for output, the selection is cleared in
            // both ucExcelR and ucExcelC. UCExcelC caches the last selected name, so without this
            // it would keep returning the deleted template.
            if (ucExcelR.selectionName == e.TemplateName)
            {
                ucExcelR.selectionName = "";
                ucExcelR.SetLabelTemplateName();
                ucExcelC.setSelectedItemName("");
            }
            SetListView();
        }

        /// <summary>
        /// グループとテンプレートの一覧を再表示する
        /// </summary>
        private void RefreshTemplate(string groupName)
        {
            // The template panel is refreshed first (its combo, then its list for groupName), and
            // then the main form's group combo and list view.
            ucTemplateR.SetComboBox();
            ucTemplateR.SetTemplateList(groupName);
            GroupCombo();
            SetListView();
        }
        #endregion

        #region エクセル出力
        /// <summary>
        /// テンプレートの選択：絞り込み条件と保存した検索項目を表示する
        /// </summary>
        private void UcExcelC_ListItemClickEvent(object sender, EventArgs e)
        {
            // When the list has no selection, getSelectedItemName returns the cached name, so this
            // handler can still fire with the previous template. An empty result happens only if
            // nothing has been chosen yet or the selection was cleared.
            string templateName = ucExcelC.getSelectedItemName();
            if (templateName != "")
            {
                // selectionName is assigned before the panel calls below, none of which except
                // SetUCExcelRLayout is given the template name.
                ucExcelR.selectionName = templateName;
                ucExcelR.Initialize();
                ucExcelR.SetLabelTemplateName();
                ucExcelR.SetUCExcelRLayout(templateName);
                ucExcelR.RestoreSearchItem();
            }
        }

        /// <summary>
        /// 出力したエクセルを開く
        /// </summary>
        private void UcExcelR_OutputEvent(object sender, EventArgs e)
        {
            // The selected template's row is looked up with the second argument true, its TempName
            // is turned into the output file path, and the file is opened with its write time
            // recorded. Rows[0] assumes the lookup returns a row.
            OpenDownloadFile(CommonFunctions.GetOutputExcelFilePath(DB.getOutputTempTable(ucExcelR.selectionName, true).Rows[0][(int)OutputTempRow.TempName].ToString()));
        }
        #endregion
    }
}
