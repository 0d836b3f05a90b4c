/*
 * Builds the Excel export panel for a chosen output template. It has nine filter sections: three
 * basic-data numbers, each with a plain, a 【１】 and a 【２】 variant. Below them sit a sheet-master
 * area of per-sheet combo boxes and a list of master-data names. Each section pairs a top
 * container holding one first-row UCExcelFlowLayoutPanel with a bottom container of search rows,
 * and a refinePanelList field mirrors it with the first-row panel at index 0 and the search rows
 * after it. Initialize and RestoreSearchItem both read selectionName, so it must be set first;
 * SetUCExcelRLayout then shows only the sections and masters the template names. ButtonExcel_Click
 * gathers where-texts and key dictionaries in a fixed nine-slot order for ExcelIO, while
 * ButtonSaveSearchItem_Click stores the current rows per template through DB.
 */
using log4net;
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Reflection;
using System.Windows.Forms;

namespace Cornucopia
{
    public class UCExcelR : UCPanel
    {
        /// <summary>
        /// Used only in the catch block of ButtonExcel_Click, to record the full exception text.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);

        /// <summary>
        /// Master-data names with the extension cut at the last dot; filled by SetUCExcelRLayout
        /// and passed to both ExcelIO export calls.
        /// </summary>
        private List<string> masterNameList;
        /// <summary>
        /// Sheet-master entries found in the template's sheet list: either a bare master name or
        /// the whole sheet token when it carries text after ⇒. Index i lines up with the G and S
        /// lists and with sheetNameComboList.
        /// </summary>
        private List<string> sheetMasterNameList;
        /// <summary>
        /// Generic name per sheet-master entry, shown in the bordered label beside its combo box.
        /// </summary>
        private List<string> sheetMasterNameListG;
        /// <summary>
        /// Slash-separated sheet names offered per entry; for a token with text after ⇒ it holds
        /// only the text after the last ⇒, which gives a one-item combo.
        /// </summary>
        private List<string> sheetMasterNameListS;
        /// <summary>
        /// One combo per sheet-master entry, in the same order as sheetMasterNameList.
        /// ButtonExcel_Click reads each SelectedItem and ButtonClearText_Click resets each to item
        /// 0. SetUCExcelRLayout replaces the list on every call.
        /// </summary>
        private List<ComboBox> sheetNameComboList = new List<ComboBox>();
        /// <summary>
        /// Nine section names sent to ExcelIO. Slots 0–2 are the plain sections 1–3, 3–5 the 【１】
        /// variants and 6–8 the 【２】 variants, the same order used for refineWhereArray and
        /// refineKeyArray. A slot stays empty when its section is hidden.
        /// </summary>
        private string[] basicNameArray;

        /// <summary>
        /// Per-section panel lists, named by basic-data number followed by variant (none, 1 or 2).
        /// Index 0 holds the first-row panel from the top container and later entries are search
        /// rows of the bottom container in display order; SaveSearchItems, RestoreRefineKey and
        /// AddUcExcelPanel read index 0 as that first-row panel.
        /// </summary>
        private List<UCExcelFlowLayoutPanel> refinePanelList1 = new List<UCExcelFlowLayoutPanel>();
        private List<UCExcelFlowLayoutPanel> refinePanelList11 = new List<UCExcelFlowLayoutPanel>();
        private List<UCExcelFlowLayoutPanel> refinePanelList12 = new List<UCExcelFlowLayoutPanel>();
        /// <summary>
        /// Section 2 lists, laid out like the section 1 lists above.
        /// </summary>
        private List<UCExcelFlowLayoutPanel> refinePanelList2 = new List<UCExcelFlowLayoutPanel>();
        private List<UCExcelFlowLayoutPanel> refinePanelList21 = new List<UCExcelFlowLayoutPanel>();
        private List<UCExcelFlowLayoutPanel> refinePanelList22 = new List<UCExcelFlowLayoutPanel>();
        /// <summary>
        /// Section 3 lists, same layout.
        /// </summary>
        private List<UCExcelFlowLayoutPanel> refinePanelList3 = new List<UCExcelFlowLayoutPanel>();
        private List<UCExcelFlowLayoutPanel> refinePanelList31 = new List<UCExcelFlowLayoutPanel>();
        private List<UCExcelFlowLayoutPanel> refinePanelList32 = new List<UCExcelFlowLayoutPanel>();

        /// <summary>
        /// Name of the chosen template; empty means none. Initialize loads column data and dropdown
        /// handlers into new panels only when this is set, and the export and save buttons stop
        /// with a message while it is empty.
        /// </summary>
        public string selectionName = "";

        /// <summary>
        /// Raised after a successful OutputExcel call for a normal template, never for the
        /// template-creation export. It is invoked without a null check, so a subscriber must be
        /// attached or the call throws inside the export try block and the failure message is
        /// shown.
        /// </summary>
        public event EventHandler OutputEvent;

        /// <summary>
        /// コンストラクタ
        /// </summary>
        public UCExcelR()
        {
            // Designer controls must exist before the handlers and label texts below reference
            // them.
            InitializeComponent();
            // Only the designer's bottom panels get add-row handlers here; each handler appends a
            // search row to its own section. Initialize later replaces these panels and wires its
            // own.
            ucExcelFlowLayoutPanelB1.addUcPanelEvent += UcExcelFlowPanel_AddUcExcelPanel1;
            ucExcelFlowLayoutPanelB11.addUcPanelEvent += UcExcelFlowPanel_AddUcExcelPanel11;
            ucExcelFlowLayoutPanelB12.addUcPanelEvent += UcExcelFlowPanel_AddUcExcelPanel12;
            ucExcelFlowLayoutPanelB2.addUcPanelEvent += UcExcelFlowPanel_AddUcExcelPanel2;
            ucExcelFlowLayoutPanelB21.addUcPanelEvent += UcExcelFlowPanel_AddUcExcelPanel21;
            ucExcelFlowLayoutPanelB22.addUcPanelEvent += UcExcelFlowPanel_AddUcExcelPanel22;
            ucExcelFlowLayoutPanelB3.addUcPanelEvent += UcExcelFlowPanel_AddUcExcelPanel3;
            ucExcelFlowLayoutPanelB31.addUcPanelEvent += UcExcelFlowPanel_AddUcExcelPanel31;
            ucExcelFlowLayoutPanelB32.addUcPanelEvent += UcExcelFlowPanel_AddUcExcelPanel32;

            // Section titles come from the customization row; the 【１】 and 【２】 suffixes build the
            // variant titles, which SetUCExcelRLayout later matches exactly against template sheet
            // names.
            DataRow rowBasic = DB.getCustomizes(true);
            DataRow rowBasic2 = DB.getCustomizes2(true);
            labelBasicDataTitle1.Text = rowBasic[(int)CustomizesRow.BasicName1].ToString();
            labelBasicDataTitle11.Text = rowBasic[(int)CustomizesRow.BasicName1].ToString() + "【１】";
            labelBasicDataTitle12.Text = rowBasic[(int)CustomizesRow.BasicName1].ToString() + "【２】";
            labelBasicDataTitle2.Text = rowBasic[(int)CustomizesRow.BasicName2].ToString();
            labelBasicDataTitle21.Text = rowBasic[(int)CustomizesRow.BasicName2].ToString() + "【１】";
            labelBasicDataTitle22.Text = rowBasic[(int)CustomizesRow.BasicName2].ToString() + "【２】";
            labelBasicDataTitle3.Text = rowBasic[(int)CustomizesRow.BasicName3].ToString();
            labelBasicDataTitle31.Text = rowBasic[(int)CustomizesRow.BasicName3].ToString() + "【１】";
            labelBasicDataTitle32.Text = rowBasic[(int)CustomizesRow.BasicName3].ToString() + "【２】";
            // The sheet-master heading comes from the second customization row.
            labelSheetMasterData.Text = rowBasic2[(int)Customizes2Row.SheetMasterName].ToString();

            //1
            DataTable dtable = DB.getBasicDataColumns(1, true, true, false);
            // First-row panel for basic data 1, set up through SetFirstCellPanel and
            // SetA1CellComboBoxDropDown; unlike panels built by Initialize, no
            // selectedIndexChangeEvent handler is attached here.
            ucExcelFlowLayoutPanelT1.SetFirstCellPanel(1);
            ucExcelFlowLayoutPanelT1.setBasicDataNumber(1);
            ucExcelFlowLayoutPanelT1.SetA1CellComboBoxDropDown();
            // Adding the top panel before the bottom one puts it at index 0 of the list.
            refinePanelList1.Add(ucExcelFlowLayoutPanelT1);
            // The bottom panel gets the column table for basic data 1, which is shared by all
            // three section-1 variants.
            ucExcelFlowLayoutPanelB1.SetComboBox(dtable);
            ucExcelFlowLayoutPanelB1.setBasicDataNumber(1);
            refinePanelList1.Add(ucExcelFlowLayoutPanelB1);
            ucExcelFlowLayoutPanelT11.SetFirstCellPanel(1);
            ucExcelFlowLayoutPanelT11.setBasicDataNumber(1);
            ucExcelFlowLayoutPanelT11.SetA1CellComboBoxDropDown();
            refinePanelList11.Add(ucExcelFlowLayoutPanelT11);
            ucExcelFlowLayoutPanelB11.SetComboBox(dtable);
            ucExcelFlowLayoutPanelB11.setBasicDataNumber(1);
            refinePanelList11.Add(ucExcelFlowLayoutPanelB11);
            // The 【２】 variant of section 1 gets the same setup as the plain and 【１】 ones.
            ucExcelFlowLayoutPanelT12.SetFirstCellPanel(1);
            ucExcelFlowLayoutPanelT12.setBasicDataNumber(1);
            ucExcelFlowLayoutPanelT12.SetA1CellComboBoxDropDown();
            refinePanelList12.Add(ucExcelFlowLayoutPanelT12);
            ucExcelFlowLayoutPanelB12.SetComboBox(dtable);
            ucExcelFlowLayoutPanelB12.setBasicDataNumber(1);
            refinePanelList12.Add(ucExcelFlowLayoutPanelB12);

            //2
            dtable = DB.getBasicDataColumns(2, true, true, false);
            // Section 2 repeats the pattern with basic-data number 2 and its own column table.
            ucExcelFlowLayoutPanelT2.SetFirstCellPanel(2);
            ucExcelFlowLayoutPanelT2.setBasicDataNumber(2);
            ucExcelFlowLayoutPanelT2.SetA1CellComboBoxDropDown();
            refinePanelList2.Add(ucExcelFlowLayoutPanelT2);
            ucExcelFlowLayoutPanelB2.SetComboBox(dtable);
            ucExcelFlowLayoutPanelB2.setBasicDataNumber(2);
            refinePanelList2.Add(ucExcelFlowLayoutPanelB2);
            ucExcelFlowLayoutPanelT21.SetFirstCellPanel(2);
            ucExcelFlowLayoutPanelT21.setBasicDataNumber(2);
            ucExcelFlowLayoutPanelT21.SetA1CellComboBoxDropDown();
            refinePanelList21.Add(ucExcelFlowLayoutPanelT21);
            ucExcelFlowLayoutPanelB21.SetComboBox(dtable);
            ucExcelFlowLayoutPanelB21.setBasicDataNumber(2);
            refinePanelList21.Add(ucExcelFlowLayoutPanelB21);
            ucExcelFlowLayoutPanelT22.SetFirstCellPanel(2);
            ucExcelFlowLayoutPanelT22.setBasicDataNumber(2);
            ucExcelFlowLayoutPanelT22.SetA1CellComboBoxDropDown();
            refinePanelList22.Add(ucExcelFlowLayoutPanelT22);
            ucExcelFlowLayoutPanelB22.SetComboBox(dtable);
            ucExcelFlowLayoutPanelB22.setBasicDataNumber(2);
            refinePanelList22.Add(ucExcelFlowLayoutPanelB22);

            //3
            dtable = DB.getBasicDataColumns(3, true, true, false);
            // Section 3 likewise, with number 3.
            ucExcelFlowLayoutPanelT3.SetFirstCellPanel(3);
            ucExcelFlowLayoutPanelT3.setBasicDataNumber(3);
            ucExcelFlowLayoutPanelT3.SetA1CellComboBoxDropDown();
            refinePanelList3.Add(ucExcelFlowLayoutPanelT3);
            ucExcelFlowLayoutPanelB3.SetComboBox(dtable);
            ucExcelFlowLayoutPanelB3.setBasicDataNumber(3);
            refinePanelList3.Add(ucExcelFlowLayoutPanelB3);
            ucExcelFlowLayoutPanelT31.SetFirstCellPanel(3);
            ucExcelFlowLayoutPanelT31.setBasicDataNumber(3);
            ucExcelFlowLayoutPanelT31.SetA1CellComboBoxDropDown();
            refinePanelList31.Add(ucExcelFlowLayoutPanelT31);
            ucExcelFlowLayoutPanelB31.SetComboBox(dtable);
            ucExcelFlowLayoutPanelB31.setBasicDataNumber(3);
            refinePanelList31.Add(ucExcelFlowLayoutPanelB31);
            ucExcelFlowLayoutPanelT32.SetFirstCellPanel(3);
            ucExcelFlowLayoutPanelT32.setBasicDataNumber(3);
            ucExcelFlowLayoutPanelT32.SetA1CellComboBoxDropDown();
            refinePanelList32.Add(ucExcelFlowLayoutPanelT32);
            ucExcelFlowLayoutPanelB32.SetComboBox(dtable);
            ucExcelFlowLayoutPanelB32.setBasicDataNumber(3);
            refinePanelList32.Add(ucExcelFlowLayoutPanelB32);
        }

        /// <summary>
        /// No control on this panel takes the foreground colour from the base class.
        /// </summary>
        protected override void SetBasicForeColor(Color color)
        {
        }

        /// <summary>
        /// The disabled, 3-pixel-high multiline textboxes serve as coloured divider bars between
        /// sections, so the base class's background colour goes to them.
        /// </summary>
        protected override void SetBasicBackColor(Color color)
        {
            textBoxTop.BackColor = color;
            textBoxBasic1.BackColor = color;
            textBoxBasic11.BackColor = color;
            textBoxBasic12.BackColor = color;
            textBoxBasic2.BackColor = color;
            textBoxBasic21.BackColor = color;
            textBoxBasic22.BackColor = color;
            textBoxBasic3.BackColor = color;
            textBoxBasic31.BackColor = color;
            textBoxBasic32.BackColor = color;
            textBoxSheetMaster.BackColor = color;
        }

        /// <summary>
        /// The menu title is not shown here; labelTemplateName is filled by SetLabelTemplateName
        /// instead.
        /// </summary>
        protected override void SetMenuTitle(string title)
        {
        }

        /// <summary>
        /// Headings take the large font: the template name, the nine section titles and both master
        /// headings.
        /// </summary>
        protected override void SetLargeFont(Font font)
        {
            labelTemplateName.Font = font;
            labelBasicDataTitle1.Font = font;
            labelBasicDataTitle11.Font = font;
            labelBasicDataTitle12.Font = font;
            labelBasicDataTitle2.Font = font;
            labelBasicDataTitle21.Font = font;
            labelBasicDataTitle22.Font = font;
            labelBasicDataTitle3.Font = font;
            labelBasicDataTitle31.Font = font;
            labelBasicDataTitle32.Font = font;
            labelMasterData.Font = font;
            labelSheetMasterData.Font = font;
        }

        /// <summary>
        /// The small font is set on the section containers, and WinForms passes an ambient font on
        /// to child panels that don't set their own; the master-name list gets it directly.
        /// </summary>
        protected override void SetSmallFont(Font font)
        {
            flowLayoutPanelT1.Font = font;
            flowLayoutPanelB1.Font = font;
            flowLayoutPanelT11.Font = font;
            flowLayoutPanelB11.Font = font;
            flowLayoutPanelT12.Font = font;
            flowLayoutPanelB12.Font = font;
            flowLayoutPanelT2.Font = font;
            flowLayoutPanelB2.Font = font;
            flowLayoutPanelT21.Font = font;
            flowLayoutPanelB21.Font = font;
            flowLayoutPanelT22.Font = font;
            flowLayoutPanelB22.Font = font;
            flowLayoutPanelT3.Font = font;
            flowLayoutPanelB3.Font = font;
            flowLayoutPanelT31.Font = font;
            flowLayoutPanelB31.Font = font;
            flowLayoutPanelT32.Font = font;
            flowLayoutPanelB32.Font = font;
            labelMasterDataNames.Font = font;
        }

        /// <summary>
        /// Only the three action buttons take the button font, replacing the font the designer gave
        /// them.
        /// </summary>
        protected override void SetButtonFont(Font font)
        {
            buttonSaveSearchItem.Font = font;
            buttonExcel.Font = font;
            buttonClearText.Font = font;
        }

        // フィルターの選択肢に持たせる基本データのラベル行
        public string BasicData1TitleLabel
        {
            set
            {
                // Setting the plain title also rewrites both variant titles, keeping them in step.
                // SetUCExcelRLayout compares these texts with template sheet names, so they must
                // match the names used there.
                labelBasicDataTitle1.Text = value;
                labelBasicDataTitle11.Text = value + "【１】";
                labelBasicDataTitle12.Text = value + "【２】";
            }
        }

        //フィルターの選択肢に持たせる基本データのラベル行 
        public string BasicData2TitleLabel
        {
            set
            {
                // Same rule for section 2's three titles.
                labelBasicDataTitle2.Text = value;
                labelBasicDataTitle21.Text = value + "【１】";
                labelBasicDataTitle22.Text = value + "【２】";
            }
        }

        //フィルターの選択肢に持たせる基本データのラベル行 
        public string BasicData3TitleLabel
        {
            set
            {
                // Same rule for section 3's three titles.
                labelBasicDataTitle3.Text = value;
                labelBasicDataTitle31.Text = value + "【１】";
                labelBasicDataTitle32.Text = value + "【２】";
            }
        }

        // フィルターの選択肢に持たせるシートマスターのラベル行
        public string SheetMasterDataLabel
        {
            set
            {
                // Only the heading changes; sheet-master matching in SetUCExcelRLayout uses the
                // stored master names, not this label.
                labelSheetMasterData.Text = value;
            }
        }

        /// <summary>
        /// 検索条件のコンボボックス項目を変える時に使用。該当する基本データをセットする。
        /// </summary>
        /// <param name="basicNumber">基本データ番号</param>
        public void SetUcTextPanelDropDown(int basicNumber)
        {
            // The table is fetched before the switch, so a basicNumber outside 1–3 still queries
            // DB but changes no panel.
            DataTable dtable = DB.getBasicDataColumns(basicNumber, true, true, false);

            switch (basicNumber)
            {
                case 1:
                    // All three variant lists of the number are refreshed, their index-0 first-row
                    // panels included.
                    foreach (UCExcelFlowLayoutPanel panel in refinePanelList1)
                    {
                        panel.SetComboBox(dtable);
                    }
                    foreach (UCExcelFlowLayoutPanel panel in refinePanelList11)
                    {
                        panel.SetComboBox(dtable);
                    }
                    foreach (UCExcelFlowLayoutPanel panel in refinePanelList12)
                    {
                        panel.SetComboBox(dtable);
                    }
                    break;

                case 2:
                    foreach (UCExcelFlowLayoutPanel panel in refinePanelList2)
                    {
                        panel.SetComboBox(dtable);
                    }
                    foreach (UCExcelFlowLayoutPanel panel in refinePanelList21)
                    {
                        panel.SetComboBox(dtable);
                    }
                    foreach (UCExcelFlowLayoutPanel panel in refinePanelList22)
                    {
                        panel.SetComboBox(dtable);
                    }
                    break;

                case 3:
                    foreach (UCExcelFlowLayoutPanel panel in refinePanelList3)
                    {
                        panel.SetComboBox(dtable);
                    }
                    foreach (UCExcelFlowLayoutPanel panel in refinePanelList31)
                    {
                        panel.SetComboBox(dtable);
                    }
                    foreach (UCExcelFlowLayoutPanel panel in refinePanelList32)
                    {
                        panel.SetComboBox(dtable);
                    }
                    break;
            }
        }

        /// <summary>
        /// テンプレートを選択した時にデータ種類を表示
        /// </summary>
        /// <param name="fileName"></param>
        public void SetUCExcelRLayout(string fileName)
        {
            // Every call starts from fresh names and lists, so nothing from the previous template
            // survives in these fields. The controls inside flowLayoutPanelSM are not removed
            // here; Initialize clears them, so it must run first or old sheet-master rows remain
            // on screen.
            basicNameArray = new string[9] { "", "", "", "", "", "", "", "", "" };
            masterNameList = new List<string>();
            sheetMasterNameList = new List<string>();
            sheetMasterNameListG = new List<string>();
            sheetMasterNameListS = new List<string>();
            sheetNameComboList = new List<ComboBox>();

            // Row 0 of this table is read below, so fileName must name an existing template.
            DataTable dtable = DB.getOutputTempTable(fileName, true);

            // Template-creation mode shows the three plain sections regardless of sheet names,
            // hides every variant and lists every master file.
            if (dtable.Rows[0][(int)OutputTempRow.TempName].ToString() == "テンプレート作成用")
            {
                labelBasicDataTitle1.Visible = true;
                flowLayoutPanelT1.Visible = true;
                flowLayoutPanelB1.Visible = true;
                textBoxBasic1.Visible = true;
                // Only slots 0–2 are filled in this mode; slots 3–8 stay empty.
                basicNameArray[0] = labelBasicDataTitle1.Text;

                labelBasicDataTitle11.Visible = false;
                flowLayoutPanelT11.Visible = false;
                flowLayoutPanelB11.Visible = false;
                textBoxBasic11.Visible = false;

                labelBasicDataTitle12.Visible = false;
                flowLayoutPanelT12.Visible = false;
                flowLayoutPanelB12.Visible = false;
                textBoxBasic12.Visible = false;

                labelBasicDataTitle2.Visible = true;
                flowLayoutPanelT2.Visible = true;
                flowLayoutPanelB2.Visible = true;
                textBoxBasic2.Visible = true;
                basicNameArray[1] = labelBasicDataTitle2.Text;

                labelBasicDataTitle21.Visible = false;
                flowLayoutPanelT21.Visible = false;
                flowLayoutPanelB21.Visible = false;
                textBoxBasic21.Visible = false;

                labelBasicDataTitle22.Visible = false;
                flowLayoutPanelT22.Visible = false;
                flowLayoutPanelB22.Visible = false;
                textBoxBasic22.Visible = false;

                labelBasicDataTitle3.Visible = true;
                flowLayoutPanelT3.Visible = true;
                flowLayoutPanelB3.Visible = true;
                // Section 3's divider is the only plain-section divider hidden in this mode.
                textBoxBasic3.Visible = false;
                basicNameArray[2] = labelBasicDataTitle3.Text;

                labelBasicDataTitle31.Visible = false;
                flowLayoutPanelT31.Visible = false;
                flowLayoutPanelB31.Visible = false;
                textBoxBasic31.Visible = false;

                labelBasicDataTitle32.Visible = false;
                flowLayoutPanelT32.Visible = false;
                flowLayoutPanelB32.Visible = false;
                textBoxBasic32.Visible = false;

                // Sheet masters are not offered in this mode, though the sheet-master divider
                // stays visible.
                labelSheetMasterData.Visible = false;
                flowLayoutPanelSM.Visible = false;
                textBoxSheetMaster.Visible = true;

                labelMasterData.Visible = true;
                labelMasterDataNames.Visible = true;
                // Every row returned here is listed, unlike the normal branch, which keeps only
                // names present in the sheet list.
                dtable = DB.getMasterData("");
                foreach (DataRow rowMaster in dtable.Rows)
                {
                    string textFileName = rowMaster[(int)MasterDataRow.MasterName].ToString();
                    // The extension is cut at the last dot, so a.b.csv becomes a.b; a name with no
                    // dot gives LastIndexOf -1, and Substring then throws.
                    masterNameList.Add(textFileName.Substring(0, textFileName.LastIndexOf(".")));
                }
                // Names are shown one per line.
                labelMasterDataNames.Text = String.Join("\n", masterNameList.ToArray());
            }

            else
            {
                // SheetName holds slash-separated names, e.g. A/B⇒x becomes [A, B⇒x]. Each section
                // and master is shown only when its name equals one item exactly.
                List<string> sheetList = new List<string>();
                sheetList.AddRange(dtable.Rows[0][(int)OutputTempRow.SheetName].ToString().Split('/'));

                //基本データ
                if (sheetList.Contains(labelBasicDataTitle1.Text))
                {
                    // Every section follows the same rule: visible and named in basicNameArray
                    // when its title is one of the sheet names, otherwise hidden with its slot
                    // left empty.
                    labelBasicDataTitle1.Visible = true;
                    flowLayoutPanelT1.Visible = true;
                    flowLayoutPanelB1.Visible = true;
                    textBoxBasic1.Visible = true;
                    basicNameArray[0] = labelBasicDataTitle1.Text;
                }
                else
                {
                    labelBasicDataTitle1.Visible = false;
                    flowLayoutPanelT1.Visible = false;
                    flowLayoutPanelB1.Visible = false;
                    textBoxBasic1.Visible = false;
                }

                if (sheetList.Contains(labelBasicDataTitle11.Text))
                {
                    labelBasicDataTitle11.Visible = true;
                    flowLayoutPanelT11.Visible = true;
                    flowLayoutPanelB11.Visible = true;
                    textBoxBasic11.Visible = true;
                    // 【１】 variants fill slots 3, 4 and 5 for sections 1, 2 and 3.
                    basicNameArray[3] = labelBasicDataTitle11.Text;
                }
                else
                {
                    labelBasicDataTitle11.Visible = false;
                    flowLayoutPanelT11.Visible = false;
                    flowLayoutPanelB11.Visible = false;
                    textBoxBasic11.Visible = false;
                }

                if (sheetList.Contains(labelBasicDataTitle12.Text))
                {
                    labelBasicDataTitle12.Visible = true;
                    flowLayoutPanelT12.Visible = true;
                    flowLayoutPanelB12.Visible = true;
                    textBoxBasic12.Visible = true;
                    // 【２】 variants fill slots 6, 7 and 8.
                    basicNameArray[6] = labelBasicDataTitle12.Text;
                }
                else
                {
                    labelBasicDataTitle12.Visible = false;
                    flowLayoutPanelT12.Visible = false;
                    flowLayoutPanelB12.Visible = false;
                    textBoxBasic12.Visible = false;
                }

                if (sheetList.Contains(labelBasicDataTitle2.Text))
                {
                    labelBasicDataTitle2.Visible = true;
                    flowLayoutPanelT2.Visible = true;
                    flowLayoutPanelB2.Visible = true;
                    textBoxBasic2.Visible = true;
                    basicNameArray[1] = labelBasicDataTitle2.Text;
                }
                else
                {
                    labelBasicDataTitle2.Visible = false;
                    flowLayoutPanelT2.Visible = false;
                    flowLayoutPanelB2.Visible = false;
                    textBoxBasic2.Visible = false;
                }

                if (sheetList.Contains(labelBasicDataTitle21.Text))
                {
                    labelBasicDataTitle21.Visible = true;
                    flowLayoutPanelT21.Visible = true;
                    flowLayoutPanelB21.Visible = true;
                    textBoxBasic21.Visible = true;
                    basicNameArray[4] = labelBasicDataTitle21.Text;
                }
                else
                {
                    labelBasicDataTitle21.Visible = false;
                    flowLayoutPanelT21.Visible = false;
                    flowLayoutPanelB21.Visible = false;
                    textBoxBasic21.Visible = false;
                }

                if (sheetList.Contains(labelBasicDataTitle22.Text))
                {
                    labelBasicDataTitle22.Visible = true;
                    flowLayoutPanelT22.Visible = true;
                    flowLayoutPanelB22.Visible = true;
                    textBoxBasic22.Visible = true;
                    basicNameArray[7] = labelBasicDataTitle22.Text;
                }
                else
                {
                    labelBasicDataTitle22.Visible = false;
                    flowLayoutPanelT22.Visible = false;
                    flowLayoutPanelB22.Visible = false;
                    textBoxBasic22.Visible = false;
                }

                if (sheetList.Contains(labelBasicDataTitle3.Text))
                {
                    labelBasicDataTitle3.Visible = true;
                    flowLayoutPanelT3.Visible = true;
                    flowLayoutPanelB3.Visible = true;
                    textBoxBasic3.Visible = true;
                    basicNameArray[2] = labelBasicDataTitle3.Text;
                }
                else
                {
                    labelBasicDataTitle3.Visible = false;
                    flowLayoutPanelT3.Visible = false;
                    flowLayoutPanelB3.Visible = false;
                    textBoxBasic3.Visible = false;
                }

                if (sheetList.Contains(labelBasicDataTitle31.Text))
                {
                    labelBasicDataTitle31.Visible = true;
                    flowLayoutPanelT31.Visible = true;
                    flowLayoutPanelB31.Visible = true;
                    textBoxBasic31.Visible = true;
                    basicNameArray[5] = labelBasicDataTitle31.Text;
                }
                else
                {
                    labelBasicDataTitle31.Visible = false;
                    flowLayoutPanelT31.Visible = false;
                    flowLayoutPanelB31.Visible = false;
                    textBoxBasic31.Visible = false;
                }

                if (sheetList.Contains(labelBasicDataTitle32.Text))
                {
                    labelBasicDataTitle32.Visible = true;
                    flowLayoutPanelT32.Visible = true;
                    flowLayoutPanelB32.Visible = true;
                    textBoxBasic32.Visible = true;
                    basicNameArray[8] = labelBasicDataTitle32.Text;
                }
                else
                {
                    labelBasicDataTitle32.Visible = false;
                    flowLayoutPanelT32.Visible = false;
                    flowLayoutPanelB32.Visible = false;
                    textBoxBasic32.Visible = false;
                }

                //シートマスター
                dtable = DB.getSheetMasterData("");
                // The outer loop runs over sheet tokens, so entries keep template order; the
                // breaks let the first matching master row win for each token.
                foreach (string sheetFile in sheetList)
                {
                    foreach (DataRow row in dtable.Rows)
                    {
                        // Master names lose their extension, e.g. stock.xlsx becomes stock, before
                        // comparison with the token.
                        string textFileName = row[(int)SheetMasterDataRow.MasterName].ToString();
                        textFileName = textFileName.Substring(0, textFileName.LastIndexOf("."));
                        // A token equal to name + ⇒, e.g. stock⇒, adds the bare name with all of
                        // that master's own sheet names from SheetName.
                        if (sheetFile == textFileName + "⇒")
                        {
                            sheetMasterNameList.Add(textFileName);
                            sheetMasterNameListG.Add(row[(int)SheetMasterDataRow.GenericName].ToString());
                            sheetMasterNameListS.Add(row[(int)SheetMasterDataRow.SheetName].ToString());
                            break;
                        }
                        // A token with text after ⇒, e.g. stock⇒May, keeps the whole token as the
                        // entry and offers only May, the text after the last ⇒. The exact check
                        // comes first because stock⇒ also starts with stock⇒.
                        if (sheetFile.StartsWith(textFileName + "⇒"))
                        {
                            sheetMasterNameList.Add(sheetFile);
                            sheetMasterNameListG.Add(row[(int)SheetMasterDataRow.GenericName].ToString());
                            sheetMasterNameListS.Add(sheetFile.Substring(sheetFile.LastIndexOf("⇒") + 1));
                            break;
                        }
                    }
                }

                // With no matches, the sheet-master heading, area and divider are all hidden.
                if (sheetMasterNameList.Count == 0)
                {
                    labelSheetMasterData.Visible = false;
                    flowLayoutPanelSM.Visible = false;
                    textBoxSheetMaster.Visible = false;
                }
                else
                {
                    labelSheetMasterData.Visible = true;
                    flowLayoutPanelSM.Visible = true;
                    textBoxSheetMaster.Visible = true;

                    // Each entry gets a name label followed by a row panel holding the
                    // generic-name label and the sheet combo.
                    for (int i = 0; i < sheetMasterNameList.Count; i++)
                    {
                        Label label = new System.Windows.Forms.Label();
                        label.Text = sheetMasterNameList[i];
                        label.AutoSize = true;
                        this.flowLayoutPanelSM.Controls.Add(label);

                        FlowLayoutPanel flp = new System.Windows.Forms.FlowLayoutPanel();
                        flp.FlowDirection = System.Windows.Forms.FlowDirection.LeftToRight;
                        flp.AutoSize = true;
                        flp.AutoSizeMode = AutoSizeMode.GrowAndShrink;
                        this.flowLayoutPanelSM.Controls.Add(flp);

                        Label label2 = new System.Windows.Forms.Label();
                        label2.Text = sheetMasterNameListG[i];
                        label2.BorderStyle = BorderStyle.FixedSingle;
                        label2.AutoSize = false;
                        label2.Size = new Size(115, 20);
                        label2.TextAlign = ContentAlignment.MiddleLeft;
                        flp.Controls.Add(label2);

                        ComboBox combobox = new System.Windows.Forms.ComboBox();
                        combobox.DropDownStyle = ComboBoxStyle.DropDownList;
                        combobox.Size = new Size(210, 20);
                        // String.Split returns at least one element, so the combo always has an
                        // item and SelectedIndex 0 cannot fail.
                        combobox.Items.AddRange(sheetMasterNameListS[i].Split('/'));
                        combobox.SelectedIndex = 0;
                        flp.Controls.Add(combobox);
                        // The combo is kept even when its row is hidden below, so its single fixed
                        // sheet still reaches ExcelIO at export.
                        sheetNameComboList.Add(combobox);
                        // Entries built from a token with text after ⇒ have just one choice, so
                        // their row is hidden and only the token label shows.
                        if (sheetMasterNameList[i].Contains("⇒"))
                        {
                            flp.Visible = false;
                        }
                    }
                }

                //マスターデータ
                dtable = DB.getMasterData("");
                // Unlike template-creation mode, a master is listed only when its base name is
                // itself one of the sheet-list items.
                foreach (DataRow rowMaster in dtable.Rows)
                {
                    string textFileName = rowMaster[(int)MasterDataRow.MasterName].ToString();
                    if (sheetList.Contains(textFileName.Substring(0, textFileName.LastIndexOf("."))))
                    {
                        masterNameList.Add(textFileName.Substring(0, textFileName.LastIndexOf(".")));
                    }
                }
                // Heading and list are hidden together when no master matched.
                if (masterNameList.Count == 0)
                {
                    labelMasterData.Visible = false;
                    labelMasterDataNames.Visible = false;
                }
                else
                {
                    labelMasterData.Visible = true;
                    labelMasterDataNames.Visible = true;
                }
                labelMasterDataNames.Text = String.Join("\n", masterNameList.ToArray());
            }
        }

        #region 編集
        /// <summary>
        /// Excel出力ボタンをクリックした時の処理
        /// </summary>
        private void ButtonExcel_Click(object sender, EventArgs e)
        {
            // Stops here when CommonFunctions.IsAvailable(true) returns false.
            if (!CommonFunctions.IsAvailable(true))
            {
                return;
            }

            try
            {
                // An empty selectionName means no template is chosen, and only the message in the
                // else branch runs.
                if (selectionName != "")
                {
                    // 検索条件の絞り込みの判定
                    List<UCExcelFlowLayoutPanel> panelList = new List<UCExcelFlowLayoutPanel>();
                    // GetRange(1, Count - 1) skips the index-0 first-row panel. Only the plain
                    // section lists are checked, not the 【１】 and 【２】 ones. Each list needs at
                    // least one panel, or the count becomes -1 and GetRange throws.
                    panelList.AddRange(refinePanelList1.GetRange(1, refinePanelList1.Count - 1));
                    panelList.AddRange(refinePanelList2.GetRange(1, refinePanelList2.Count - 1));
                    panelList.AddRange(refinePanelList3.GetRange(1, refinePanelList3.Count - 1));
                    foreach (UCExcelFlowLayoutPanel panel in panelList)
                    {
                        // A search row with an item chosen but no refine key triggers one Yes/No
                        // prompt; No aborts the export, and Yes leaves the loop, so the question
                        // is asked at most once.
                        if (panel.GetSearchItemName() != "")
                        {
                            if (panel.GetRefineKey() == "")
                            {
                                if (MessageBox.Show("検索項目が未入力の為、出力に時間がかかる場合がありますがよろしいですか？", this.Text, System.Windows.Forms.MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2) == DialogResult.No)
                                {
                                    return;
                                }
                                break;
                            }
                        }
                    }

                    // The wait cursor covers the DB and Excel work; the saved cursor is put back
                    // after OutputExcel in the normal-template path.
                    Cursor cur = Cursor.Current;
                    Cursor.Current = Cursors.WaitCursor;

                    // 出力テーブル情報取得
                    DataTable dtableOut = DB.getOutputTempTable(selectionName, true);
                    // The template's TempName column, not selectionName, picks the output path and
                    // is passed to OutputExcel.
                    string templateName = dtableOut.Rows[0][(int)OutputTempRow.TempName].ToString();

                    // excelファイルのパスの取得
                    string pathName = CommonFunctions.GetOutputExcelFilePath(templateName);

                    //条件指定文の取得
                    string[] refineWhereArray = new string[9];
                    // Slot order matches basicNameArray: 0–2 plain, 3–5 【１】, 6–8 【２】, and the
                    // first argument gives each list's basic-data number. Each slot joins its
                    // non-empty where-texts with " and ", e.g. [a=1, b=2] gives "a=1 and b=2".
                    refineWhereArray[0] = String.Join(" and ", getRefineList(1, refinePanelList1));
                    refineWhereArray[1] = String.Join(" and ", getRefineList(2, refinePanelList2));
                    refineWhereArray[2] = String.Join(" and ", getRefineList(3, refinePanelList3));
                    refineWhereArray[3] = String.Join(" and ", getRefineList(1, refinePanelList11));
                    refineWhereArray[4] = String.Join(" and ", getRefineList(2, refinePanelList21));
                    refineWhereArray[5] = String.Join(" and ", getRefineList(3, refinePanelList31));
                    refineWhereArray[6] = String.Join(" and ", getRefineList(1, refinePanelList12));
                    refineWhereArray[7] = String.Join(" and ", getRefineList(2, refinePanelList22));
                    refineWhereArray[8] = String.Join(" and ", getRefineList(3, refinePanelList32));

                    //条件指定キー&値の取得
                    Dictionary<string, string>[] refineKeyArray = new Dictionary<string, string>[9];
                    // The column-number-to-key dictionaries use the same nine-slot order.
                    refineKeyArray[0] = getRefineKeyDic(1, refinePanelList1);
                    refineKeyArray[1] = getRefineKeyDic(2, refinePanelList2);
                    refineKeyArray[2] = getRefineKeyDic(3, refinePanelList3);
                    refineKeyArray[3] = getRefineKeyDic(1, refinePanelList11);
                    refineKeyArray[4] = getRefineKeyDic(2, refinePanelList21);
                    refineKeyArray[5] = getRefineKeyDic(3, refinePanelList31);
                    refineKeyArray[6] = getRefineKeyDic(1, refinePanelList12);
                    refineKeyArray[7] = getRefineKeyDic(2, refinePanelList22);
                    refineKeyArray[8] = getRefineKeyDic(3, refinePanelList32);

                    // The template-creation export takes no sheet-master data and raises no
                    // OutputEvent.
                    if (selectionName == "テンプレート作成用")
                    {
                        ExcelIO.OutputCreateTempExcel(pathName, basicNameArray, masterNameList, refineWhereArray, refineKeyArray);
                    }
                    else
                    {
                        //シートマスターの条件取得
                        List<string> sheetNameSelectedList = new List<string>();
                        // Selections are read in sheetNameComboList order, which is
                        // sheetMasterNameList order, so ExcelIO can pair the two lists by index.
                        foreach (ComboBox cb in sheetNameComboList)
                        {
                            sheetNameSelectedList.Add(cb.SelectedItem.ToString());
                        }

                        // The three plain section titles are passed separately from
                        // basicNameArray, whose slots are empty for hidden sections.
                        ExcelIO.OutputExcel(templateName, pathName, basicNameArray, masterNameList, refineWhereArray, refineKeyArray, sheetMasterNameList, sheetNameSelectedList, new string[3] { labelBasicDataTitle1.Text, labelBasicDataTitle2.Text, labelBasicDataTitle3.Text });
                        OutputEvent(sender, e);
                        Cursor.Current = cur;
                    }
                }
                else
                {
                    MessageBox.Show("テンプレートを選択してください。");
                }
            }
            catch (Exception er)
            {
                MessageBox.Show("ダウンロードに失敗しました。");
                // Any failure in the query, path lookup or export ends here: the user sees one
                // generic message and the full exception text goes to the log.
                log.Error(er.ToString());
            }
        }

        #region 出力用条件指定文の取得
        /// <summary>
        /// UCPanelを取得し、絞り込み指定文のリストを返す
        /// </summary>
        /// <param name="basicNumber">絞り込みたいテータの基本データ番号</param>
        /// <param name="refinePanelList">絞り込みUCPanelのリスト</param>
        /// <returns>絞り込み指定文のリスト</returns>
        private List<string> getRefineList(int basicNumber, List<UCExcelFlowLayoutPanel> refinePanelList)
        {
            // Walks every panel, the index-0 first row included, keeping non-empty where-texts in
            // list order; GetRefineWhereText is called twice for each kept panel.
            List<string> refineWhereList = new List<string>();

            foreach (UCExcelFlowLayoutPanel panel in refinePanelList)
            {
                if (panel.GetRefineWhereText() != "")
                {
                    refineWhereList.Add(panel.GetRefineWhereText());
                }
            }

            return refineWhereList;
        }

        /// <summary>
        /// UCPanelを取得し、絞り込みキー辞書を返す
        /// </summary>
        /// <param name="basicNumber">絞り込みたいテータの基本データ番号</param>
        /// <param name="refinePanelList">絞り込みUCPanelのリスト</param>
        /// <returns>絞り込みキー辞書</returns>
        private Dictionary<string, string> getRefineKeyDic(int basicNumber, List<UCExcelFlowLayoutPanel> refinePanelList)
        {
            // Maps column number to refine key. Panels without a column number are skipped and the
            // first panel for a column wins, e.g. two panels on column 3 with keys A then B give
            // {3: A}; without the ContainsKey check, Add would throw on the duplicate.
            Dictionary<string, string> refineKeyDic = new Dictionary<string, string>();

            foreach (UCExcelFlowLayoutPanel panel in refinePanelList)
            {
                if (panel.GetColumnNo() != "" && !refineKeyDic.ContainsKey(panel.GetColumnNo()))
                {
                    refineKeyDic.Add(panel.GetColumnNo(), panel.GetRefineKey());
                }
            }

            return refineKeyDic;
        }
        #endregion
        #endregion

        #region 検索条件クリアボタンを押した時
        /// <summary>
        /// 検索条件クリアボタンを押した時のメソッド
        /// </summary>
        public void Initialize()
        {
            // Old panels, the designer-made ones on the first call included, are disposed before
            // the lists are cleared and new ones built.
            foreach (List<UCExcelFlowLayoutPanel> list in new[] { refinePanelList1, refinePanelList11, refinePanelList12, refinePanelList2, refinePanelList21, refinePanelList22, refinePanelList3, refinePanelList31, refinePanelList32 })
            {
                list.ForEach(panel => panel.Dispose());
            }
            refinePanelList1.Clear();
            refinePanelList11.Clear();
            refinePanelList12.Clear();
            refinePanelList2.Clear();
            refinePanelList21.Clear();
            refinePanelList22.Clear();
            refinePanelList3.Clear();
            refinePanelList31.Clear();
            refinePanelList32.Clear();

            Cursor cur = Cursor.Current;
            Cursor.Current = Cursors.WaitCursor;

            // The outer panel is hidden and layout suspended so the removals and additions below
            // don't lay out one by one; both are undone at the end.
            this.flowLayoutPanelOuter.Visible = false;

            this.SuspendLayout();

            //テキスト検索項目
            this.flowLayoutPanelT1.Controls.Clear();
            // Clearing a top container removes everything it held, the designer's inner host panel
            // included; the new first-row panel goes straight into the container.
            this.flowLayoutPanelT11.Controls.Clear();
            this.flowLayoutPanelT12.Controls.Clear();
            DataTable dtable = DB.getBasicDataColumns(1, true, true, false);
            UCExcelFlowLayoutPanel f;
            //1行目
            f = new UCExcelFlowLayoutPanel();
            // Without a template, new panels are added blank: no data number, dropdown or
            // selectedIndexChangeEvent handler.
            f.SetFirstCellPanel(1);
            if (selectionName != "")
            {
                f.setBasicDataNumber(1);
                f.SetA1CellComboBoxDropDown();
                // This handler refreshes the section's bottom search rows whenever the first-row
                // dropdown changes.
                f.selectedIndexChangeEvent += UcExcelFlowPanel_selectedIndexChangeEvent;
            }
            this.flowLayoutPanelT1.Controls.Add(f);
            // Added to the list before the bottom panel, so it sits at index 0.
            refinePanelList1.Add(f);
            f = new UCExcelFlowLayoutPanel();
            f.SetFirstCellPanel(1);
            if (selectionName != "")
            {
                f.setBasicDataNumber(1);
                f.SetA1CellComboBoxDropDown();
                f.selectedIndexChangeEvent += UcExcelFlowPanel_selectedIndexChangeEvent;
            }
            this.flowLayoutPanelT11.Controls.Add(f);
            refinePanelList11.Add(f);
            f = new UCExcelFlowLayoutPanel();
            f.SetFirstCellPanel(1);
            if (selectionName != "")
            {
                f.setBasicDataNumber(1);
                f.SetA1CellComboBoxDropDown();
                f.selectedIndexChangeEvent += UcExcelFlowPanel_selectedIndexChangeEvent;
            }
            this.flowLayoutPanelT12.Controls.Add(f);
            refinePanelList12.Add(f);
            //2行目
            this.flowLayoutPanelB1.Controls.Clear();
            // Bottom rows are rebuilt after the top ones and become index 1 of each list.
            this.flowLayoutPanelB11.Controls.Clear();
            this.flowLayoutPanelB12.Controls.Clear();
            dtable = DB.getBasicDataColumns(1, true, true, false);
            f = new UCExcelFlowLayoutPanel();
            // The add-row handler is attached even without a template, so rows can still be added;
            // AddUcExcelPanel then also skips data loading.
            f.addUcPanelEvent += UcExcelFlowPanel_AddUcExcelPanel1;
            if (selectionName != "")
            {
                f.SetComboBox(dtable);
                f.setBasicDataNumber(1);
            }
            this.flowLayoutPanelB1.Controls.Add(f);
            refinePanelList1.Add(f);
            f = new UCExcelFlowLayoutPanel();
            f.addUcPanelEvent += UcExcelFlowPanel_AddUcExcelPanel11;
            if (selectionName != "")
            {
                f.SetComboBox(dtable);
                f.setBasicDataNumber(1);
            }
            this.flowLayoutPanelB11.Controls.Add(f);
            refinePanelList11.Add(f);
            f = new UCExcelFlowLayoutPanel();
            f.addUcPanelEvent += UcExcelFlowPanel_AddUcExcelPanel12;
            if (selectionName != "")
            {
                f.SetComboBox(dtable);
                f.setBasicDataNumber(1);
            }
            this.flowLayoutPanelB12.Controls.Add(f);
            refinePanelList12.Add(f);

            // Section 2 repeats the same steps with basic-data number 2.
            this.flowLayoutPanelT2.Controls.Clear();
            this.flowLayoutPanelT21.Controls.Clear();
            this.flowLayoutPanelT22.Controls.Clear();
            dtable = DB.getBasicDataColumns(2, true, true, false);
            f = new UCExcelFlowLayoutPanel();
            f.SetFirstCellPanel(2);
            if (selectionName != "")
            {
                f.setBasicDataNumber(2);
                f.SetA1CellComboBoxDropDown();
                f.selectedIndexChangeEvent += UcExcelFlowPanel_selectedIndexChangeEvent;
            }
            this.flowLayoutPanelT2.Controls.Add(f);
            refinePanelList2.Add(f);
            f = new UCExcelFlowLayoutPanel();
            f.SetFirstCellPanel(2);
            if (selectionName != "")
            {
                f.setBasicDataNumber(2);
                f.SetA1CellComboBoxDropDown();
                f.selectedIndexChangeEvent += UcExcelFlowPanel_selectedIndexChangeEvent;
            }
            this.flowLayoutPanelT21.Controls.Add(f);
            refinePanelList21.Add(f);
            f = new UCExcelFlowLayoutPanel();
            f.SetFirstCellPanel(2);
            if (selectionName != "")
            {
                f.setBasicDataNumber(2);
                f.SetA1CellComboBoxDropDown();
                f.selectedIndexChangeEvent += UcExcelFlowPanel_selectedIndexChangeEvent;
            }
            this.flowLayoutPanelT22.Controls.Add(f);
            refinePanelList22.Add(f);

            this.flowLayoutPanelB2.Controls.Clear();
            this.flowLayoutPanelB21.Controls.Clear();
            this.flowLayoutPanelB22.Controls.Clear();
            dtable = DB.getBasicDataColumns(2, true, true, false);
            f = new UCExcelFlowLayoutPanel();
            f.addUcPanelEvent += UcExcelFlowPanel_AddUcExcelPanel2;
            if (selectionName != "")
            {
                f.SetComboBox(dtable);
                f.setBasicDataNumber(2);
            }
            this.flowLayoutPanelB2.Controls.Add(f);
            refinePanelList2.Add(f);
            f = new UCExcelFlowLayoutPanel();
            f.addUcPanelEvent += UcExcelFlowPanel_AddUcExcelPanel21;
            if (selectionName != "")
            {
                f.SetComboBox(dtable);
                f.setBasicDataNumber(2);
            }
            this.flowLayoutPanelB21.Controls.Add(f);
            refinePanelList21.Add(f);
            f = new UCExcelFlowLayoutPanel();
            f.addUcPanelEvent += UcExcelFlowPanel_AddUcExcelPanel22;
            if (selectionName != "")
            {
                f.SetComboBox(dtable);
                f.setBasicDataNumber(2);
            }
            this.flowLayoutPanelB22.Controls.Add(f);
            refinePanelList22.Add(f);

            // Section 3 repeats them with number 3.
            this.flowLayoutPanelT3.Controls.Clear();
            this.flowLayoutPanelT31.Controls.Clear();
            this.flowLayoutPanelT32.Controls.Clear();
            dtable = DB.getBasicDataColumns(3, true, true, false);
            f = new UCExcelFlowLayoutPanel();
            f.SetFirstCellPanel(3);
            if (selectionName != "")
            {
                f.setBasicDataNumber(3);
                f.SetA1CellComboBoxDropDown();
                f.selectedIndexChangeEvent += UcExcelFlowPanel_selectedIndexChangeEvent;
            }
            this.flowLayoutPanelT3.Controls.Add(f);
            refinePanelList3.Add(f);
            f = new UCExcelFlowLayoutPanel();
            f.SetFirstCellPanel(3);
            if (selectionName != "")
            {
                f.setBasicDataNumber(3);
                f.SetA1CellComboBoxDropDown();
                f.selectedIndexChangeEvent += UcExcelFlowPanel_selectedIndexChangeEvent;
            }
            this.flowLayoutPanelT31.Controls.Add(f);
            refinePanelList31.Add(f);
            f = new UCExcelFlowLayoutPanel();
            f.SetFirstCellPanel(3);
            if (selectionName != "")
            {
                f.setBasicDataNumber(3);
                f.SetA1CellComboBoxDropDown();
                f.selectedIndexChangeEvent += UcExcelFlowPanel_selectedIndexChangeEvent;
            }
            this.flowLayoutPanelT32.Controls.Add(f);
            refinePanelList32.Add(f);

            this.flowLayoutPanelB3.Controls.Clear();
            this.flowLayoutPanelB31.Controls.Clear();
            this.flowLayoutPanelB32.Controls.Clear();
            dtable = DB.getBasicDataColumns(3, true, true, false);
            f = new UCExcelFlowLayoutPanel();
            f.addUcPanelEvent += UcExcelFlowPanel_AddUcExcelPanel3;
            if (selectionName != "")
            {
                f.SetComboBox(dtable);
                f.setBasicDataNumber(3);
            }
            this.flowLayoutPanelB3.Controls.Add(f);
            refinePanelList3.Add(f);
            f = new UCExcelFlowLayoutPanel();
            f.addUcPanelEvent += UcExcelFlowPanel_AddUcExcelPanel31;
            if (selectionName != "")
            {
                f.SetComboBox(dtable);
                f.setBasicDataNumber(3);
            }
            this.flowLayoutPanelB31.Controls.Add(f);
            refinePanelList31.Add(f);
            f = new UCExcelFlowLayoutPanel();
            f.addUcPanelEvent += UcExcelFlowPanel_AddUcExcelPanel32;
            if (selectionName != "")
            {
                f.SetComboBox(dtable);
                f.setBasicDataNumber(3);
            }
            this.flowLayoutPanelB32.Controls.Add(f);
            refinePanelList32.Add(f);

            //マスターデータの値をクリア
            labelMasterDataNames.Text = "";

            // シートマスターの値をクリア
            flowLayoutPanelSM.Controls.Clear();

            // Layout resumes only after all 18 new panels are in place.
            this.ResumeLayout();

            // The outer panel reappears and the earlier cursor returns once the rebuild is
            // complete.
            this.flowLayoutPanelOuter.Visible = true;
            Cursor.Current = cur;
        }

        /// <summary>
        /// 行のドロップボックスが変わった時
        /// </summary>
        private void UcExcelFlowPanel_selectedIndexChangeEvent(object sender, EventArgs e)
        {
            // The sender must be a first-row panel whose parent is one of the nine top containers;
            // otherwise panel2 stays null and the loop below throws.
            UCExcelFlowLayoutPanel panelActive = (UCExcelFlowLayoutPanel)sender;
            FlowLayoutPanel panel1 = (FlowLayoutPanel)panelActive.Parent;
            FlowLayoutPanel panel2 = null;

            // Container names pair each top container with its bottom one, e.g. flowLayoutPanelT21
            // with flowLayoutPanelB21, so renaming a container in the designer breaks this lookup.
            if (panel1.Name == "flowLayoutPanelT1")
            {
                panel2 = flowLayoutPanelB1;
            }
            else if (panel1.Name == "flowLayoutPanelT11")
            {
                panel2 = flowLayoutPanelB11;
            }
            else if (panel1.Name == "flowLayoutPanelT12")
            {
                panel2 = flowLayoutPanelB12;
            }
            else if (panel1.Name == "flowLayoutPanelT2")
            {
                panel2 = flowLayoutPanelB2;
            }
            else if (panel1.Name == "flowLayoutPanelT21")
            {
                panel2 = flowLayoutPanelB21;
            }
            else if (panel1.Name == "flowLayoutPanelT22")
            {
                panel2 = flowLayoutPanelB22;
            }
            else if (panel1.Name == "flowLayoutPanelT3")
            {
                panel2 = flowLayoutPanelB3;
            }
            else if (panel1.Name == "flowLayoutPanelT31")
            {
                panel2 = flowLayoutPanelB31;
            }
            else if (panel1.Name == "flowLayoutPanelT32")
            {
                panel2 = flowLayoutPanelB32;
            }

            // Every child of the bottom container is cast to UCExcelFlowLayoutPanel, which holds
            // once Initialize has added the rows directly. Each row takes the new refine key as
            // A1Value and rebuilds its search dropdown.
            for (int i = 0; i < panel2.Controls.Count; i++)
            {
                UCExcelFlowLayoutPanel panelPassive = (UCExcelFlowLayoutPanel)panel2.Controls[i];
                panelPassive.A1Value = panelActive.GetRefineKey();
                panelPassive.SetSearchDropBox();
            }
        }
        #endregion

        #region クリアボタンを押した時
        /// <summary>
        /// 各項目のクリアボタンを押した時
        /// </summary>
        private void ButtonClearText_Click(object sender, EventArgs e)
        {
            // Text is cleared in every panel of all nine sections, first rows included; rows the
            // user added stay in place.
            foreach (UCExcelFlowLayoutPanel panel1 in refinePanelList1)
            {
                panel1.ClearText();
            }
            foreach (UCExcelFlowLayoutPanel panel1 in refinePanelList11)
            {
                panel1.ClearText();
            }
            foreach (UCExcelFlowLayoutPanel panel1 in refinePanelList12)
            {
                panel1.ClearText();
            }
            foreach (UCExcelFlowLayoutPanel panel2 in refinePanelList2)
            {
                panel2.ClearText();
            }
            foreach (UCExcelFlowLayoutPanel panel2 in refinePanelList21)
            {
                panel2.ClearText();
            }
            foreach (UCExcelFlowLayoutPanel panel2 in refinePanelList22)
            {
                panel2.ClearText();
            }
            foreach (UCExcelFlowLayoutPanel panel3 in refinePanelList3)
            {
                panel3.ClearText();
            }
            foreach (UCExcelFlowLayoutPanel panel3 in refinePanelList31)
            {
                panel3.ClearText();
            }
            foreach (UCExcelFlowLayoutPanel panel3 in refinePanelList32)
            {
                panel3.ClearText();
            }
            // Each sheet combo goes back to its first item.
            foreach (ComboBox cb in sheetNameComboList)
            {
                cb.SelectedIndex = 0;
            }
        }
        #endregion

        #region テンプレート選択したメニューを表示
        /// <summary>
        /// 選択したテンプレート名から表示するメニュー名を取得し表示する
        /// </summary>
        public void SetLabelTemplateName()
        {
            // Shows selectionName as it is.
            labelTemplateName.Text = selectionName;
        }
        #endregion

        #region 検索項目の保存と復元
        /// <summary>
        /// 検索項目保存ボタンを押した時
        /// </summary>
        private void ButtonSaveSearchItem_Click(object sender, EventArgs e)
        {
            // Saving needs a template, because rows are stored under its TempNo.
            if (selectionName == "")
            {
                MessageBox.Show("テンプレートを選択してください");
                return;
            }

            // Existing rows for the template are deleted first, so a save replaces the earlier set
            // rather than adding to it.
            string templateId = DB.getOutputTempTable(selectionName, true).Rows[0][(int)OutputTempRow.TempNo].ToString();
            if (DB.getSearchItems(templateId).Rows.Count != 0)
            {
                DB.DeleteSearchItems(templateId);
            }

            // Division codes follow the section names: 1, 2, 3 for plain, 11, 21, 31 for 【１】 and
            // 12, 22, 32 for 【２】; RestoreSearchItem reads the same codes.
            SaveSearchItems(templateId, refinePanelList1, 1);
            SaveSearchItems(templateId, refinePanelList11, 11);
            SaveSearchItems(templateId, refinePanelList12, 12);
            SaveSearchItems(templateId, refinePanelList2, 2);
            SaveSearchItems(templateId, refinePanelList21, 21);
            SaveSearchItems(templateId, refinePanelList22, 22);
            SaveSearchItems(templateId, refinePanelList3, 3);
            SaveSearchItems(templateId, refinePanelList31, 31);
            SaveSearchItems(templateId, refinePanelList32, 32);

            MessageBox.Show("登録が完了しました。");
        }

        /// <summary>
        /// 1行目の絞り込みキー（区分 1000＋基本区分）と2行目以降の検索項目を登録する
        /// </summary>
        private void SaveSearchItems(string templateId, List<UCExcelFlowLayoutPanel> refinePanelList, int basicDivision)
        {
            // The first-row refine key is stored once under 1000 + division, e.g. 1021 for
            // division 21, with item number 1; an empty key stores nothing.
            string refineKey = refinePanelList[0].GetRefineKey();
            if (refineKey != "")
            {
                DB.AddSearchItem(templateId, 1000 + basicDivision, 1, refineKey);
            }
            // Search rows from index 1 on are stored under the plain division, with their list
            // index as item number; rows without an item name are skipped, so the numbers can have
            // gaps.
            for (int i = 1; i < refinePanelList.Count; i++)
            {
                string searchItemName = refinePanelList[i].GetSearchItemName();
                if (searchItemName != "")
                {
                    DB.AddSearchItem(templateId, basicDivision, i, searchItemName);
                }
            }
        }

        /// <summary>
        /// 保存した検索項目を復元する
        /// </summary>
        public void RestoreSearchItem()
        {
            // selectionName must name an existing template, because row 0 is read.
            DataTable dtable = DB.getOutputTempTable(selectionName, true);
            dtable = DB.getSearchItems(dtable.Rows[0][(int)OutputTempRow.TempNo].ToString());
            // With nothing saved, the current rows are left as they are.
            if (dtable.Rows.Count == 0)
            {
                return;
            }

            // All refine keys are restored before any search rows. AddUcExcelPanel copies the
            // index-0 key into each row it adds, so rows added afterwards take the restored key.
            RestoreRefineKey(dtable, refinePanelList1, 1);
            RestoreRefineKey(dtable, refinePanelList11, 11);
            RestoreRefineKey(dtable, refinePanelList12, 12);
            RestoreRefineKey(dtable, refinePanelList2, 2);
            RestoreRefineKey(dtable, refinePanelList21, 21);
            RestoreRefineKey(dtable, refinePanelList22, 22);
            RestoreRefineKey(dtable, refinePanelList3, 3);
            RestoreRefineKey(dtable, refinePanelList31, 31);
            RestoreRefineKey(dtable, refinePanelList32, 32);

            RestoreSearchItems(dtable, refinePanelList1, 1);
            RestoreSearchItems(dtable, refinePanelList11, 11);
            RestoreSearchItems(dtable, refinePanelList12, 12);
            RestoreSearchItems(dtable, refinePanelList2, 2);
            RestoreSearchItems(dtable, refinePanelList21, 21);
            RestoreSearchItems(dtable, refinePanelList22, 22);
            RestoreSearchItems(dtable, refinePanelList3, 3);
            RestoreSearchItems(dtable, refinePanelList31, 31);
            RestoreSearchItems(dtable, refinePanelList32, 32);
        }

        /// <summary>
        /// 1行目の絞り込みキーを復元する
        /// </summary>
        private void RestoreRefineKey(DataTable dtable, List<UCExcelFlowLayoutPanel> refinePanelList, int basicDivision)
        {
            // The filter compares BasicDivision with the code as a quoted string, e.g.
            // BasicDivision = '1021', and only the first match is used.
            DataRow[] rows = dtable.Select("BasicDivision = '" + (1000 + basicDivision) + "'");
            if (rows.Length != 0)
            {
                // The saved key goes back into the first-row panel's combo box.
                refinePanelList[0].SetComboboxText(rows[0][(int)SearchItemsRow.Item].ToString());
            }
        }

        /// <summary>
        /// 2行目以降の検索項目を、必要な行を追加して復元する
        /// </summary>
        private void RestoreSearchItems(DataTable dtable, List<UCExcelFlowLayoutPanel> refinePanelList, int basicDivision)
        {
            // Saved items are applied in the order Select returns them; their stored item numbers
            // are not used, so gaps left by skipped rows close up.
            DataRow[] rows = dtable.Select("BasicDivision = '" + basicDivision + "'");
            if (rows.Length == 0)
            {
                return;
            }
            // ClickButtonAdd is called on the first search row once per extra saved row, e.g. 3
            // saved rows give 2 calls.
            for (int i = 1; i < rows.Length; i++)
            {
                refinePanelList[1].ClickButtonAdd();
            }
            // Each list entry after index 0 takes saved row i - 1, so the list must hold no more
            // search rows than saved rows or rows[i - 1] runs past the array.
            for (int i = 1; i < refinePanelList.Count; i++)
            {
                refinePanelList[i].SetSearchItem(rows[i - 1][(int)SearchItemsRow.Item].ToString());
            }
        }
        #endregion

        #region 検索行の追加と削除
        /// <summary>
        /// Each add handler binds one section's basic-data number, bottom container, list and
        /// matching delete handler.
        /// </summary>
        private void UcExcelFlowPanel_AddUcExcelPanel1(object sender, EventArgs e)
        {
            AddUcExcelPanel(1, flowLayoutPanelB1, refinePanelList1, UcExcelFlowPanel_DelUcExcelPanel1);
        }

        private void UcExcelFlowPanel_AddUcExcelPanel11(object sender, EventArgs e)
        {
            AddUcExcelPanel(1, flowLayoutPanelB11, refinePanelList11, UcExcelFlowPanel_DelUcExcelPanel11);
        }

        private void UcExcelFlowPanel_AddUcExcelPanel12(object sender, EventArgs e)
        {
            AddUcExcelPanel(1, flowLayoutPanelB12, refinePanelList12, UcExcelFlowPanel_DelUcExcelPanel12);
        }

        private void UcExcelFlowPanel_AddUcExcelPanel2(object sender, EventArgs e)
        {
            AddUcExcelPanel(2, flowLayoutPanelB2, refinePanelList2, UcExcelFlowPanel_DelUcExcelPanel2);
        }

        private void UcExcelFlowPanel_AddUcExcelPanel21(object sender, EventArgs e)
        {
            AddUcExcelPanel(2, flowLayoutPanelB21, refinePanelList21, UcExcelFlowPanel_DelUcExcelPanel21);
        }

        private void UcExcelFlowPanel_AddUcExcelPanel22(object sender, EventArgs e)
        {
            AddUcExcelPanel(2, flowLayoutPanelB22, refinePanelList22, UcExcelFlowPanel_DelUcExcelPanel22);
        }

        private void UcExcelFlowPanel_AddUcExcelPanel3(object sender, EventArgs e)
        {
            AddUcExcelPanel(3, flowLayoutPanelB3, refinePanelList3, UcExcelFlowPanel_DelUcExcelPanel3);
        }

        private void UcExcelFlowPanel_AddUcExcelPanel31(object sender, EventArgs e)
        {
            AddUcExcelPanel(3, flowLayoutPanelB31, refinePanelList31, UcExcelFlowPanel_DelUcExcelPanel31);
        }

        private void UcExcelFlowPanel_AddUcExcelPanel32(object sender, EventArgs e)
        {
            AddUcExcelPanel(3, flowLayoutPanelB32, refinePanelList32, UcExcelFlowPanel_DelUcExcelPanel32);
        }

        /// <summary>
        /// 検索行を1行追加する
        /// </summary>
        private void AddUcExcelPanel(int basicNumber, FlowLayoutPanel flowPanel, List<UCExcelFlowLayoutPanel> refinePanelList, EventHandler delUcPanelHandler)
        {
            // The column table is fetched even without a template, though only used when one is
            // set.
            DataTable dtable = DB.getBasicDataColumns(basicNumber, true, true, false);
            UCExcelFlowLayoutPanel panel = new UCExcelFlowLayoutPanel();
            // Only with a template does the new row get columns, a data number and the first row's
            // current refine key.
            if (selectionName != "")
            {
                panel.SetComboBox(dtable);
                panel.setBasicDataNumber(basicNumber);
                panel.A1Value = refinePanelList[0].GetRefineKey();
            }
            // The new row goes to the end of both the container and the list, keeping the two in
            // the same order.
            flowPanel.Controls.Add(panel);
            refinePanelList.Add(panel);
            // The new last row gets buttonVisible(false, true) and a delete handler; the first
            // bottom row gets no delete handler.
            panel.buttonVisible(false, true);
            panel.delUcPanelEvent += delUcPanelHandler;
            // Once the container holds more than two rows, the previous last row is switched to
            // buttonVisible(false, false). E.g. adding a third row changes row 2, while adding the
            // second row leaves the first as it is.
            if (flowPanel.Controls.Count > 2)
            {
                ((UCExcelFlowLayoutPanel)flowPanel.Controls[flowPanel.Controls.Count - 2]).buttonVisible(false, false);
            }
        }

        /// <summary>
        /// Each delete handler removes the last row of its own section, whichever row raised the
        /// event.
        /// </summary>
        private void UcExcelFlowPanel_DelUcExcelPanel1(object sender, EventArgs e)
        {
            DelUcExcelPanel(flowLayoutPanelB1, refinePanelList1);
        }

        private void UcExcelFlowPanel_DelUcExcelPanel11(object sender, EventArgs e)
        {
            DelUcExcelPanel(flowLayoutPanelB11, refinePanelList11);
        }

        private void UcExcelFlowPanel_DelUcExcelPanel12(object sender, EventArgs e)
        {
            DelUcExcelPanel(flowLayoutPanelB12, refinePanelList12);
        }

        private void UcExcelFlowPanel_DelUcExcelPanel2(object sender, EventArgs e)
        {
            DelUcExcelPanel(flowLayoutPanelB2, refinePanelList2);
        }

        private void UcExcelFlowPanel_DelUcExcelPanel21(object sender, EventArgs e)
        {
            DelUcExcelPanel(flowLayoutPanelB21, refinePanelList21);
        }

        private void UcExcelFlowPanel_DelUcExcelPanel22(object sender, EventArgs e)
        {
            DelUcExcelPanel(flowLayoutPanelB22, refinePanelList22);
        }

        private void UcExcelFlowPanel_DelUcExcelPanel3(object sender, EventArgs e)
        {
            DelUcExcelPanel(flowLayoutPanelB3, refinePanelList3);
        }

        private void UcExcelFlowPanel_DelUcExcelPanel31(object sender, EventArgs e)
        {
            DelUcExcelPanel(flowLayoutPanelB31, refinePanelList31);
        }

        private void UcExcelFlowPanel_DelUcExcelPanel32(object sender, EventArgs e)
        {
            DelUcExcelPanel(flowLayoutPanelB32, refinePanelList32);
        }

        /// <summary>
        /// 最後の検索行を削除する
        /// </summary>
        private void DelUcExcelPanel(FlowLayoutPanel flowPanel, List<UCExcelFlowLayoutPanel> refinePanelList)
        {
            // With fewer than two rows nothing is removed, so the first search row stays. The row
            // leaves the container and the list before being disposed; the cast assumes direct
            // UCExcelFlowLayoutPanel children, which holds once Initialize has rebuilt the
            // container.
            if (flowPanel.Controls.Count >= 2)
            {
                UCExcelFlowLayoutPanel panel = (UCExcelFlowLayoutPanel)flowPanel.Controls[flowPanel.Controls.Count - 1];
                flowPanel.Controls.Remove(panel);
                refinePanelList.Remove(panel);
                panel.Dispose();
            }
            // The new last row gets buttonVisible(false, true) back only while it isn't the first
            // row: going from 3 rows to 2 updates row 2, while going from 2 to 1 changes nothing.
            if (flowPanel.Controls.Count >= 2)
            {
                ((UCExcelFlowLayoutPanel)flowPanel.Controls[flowPanel.Controls.Count - 1]).buttonVisible(false, true);
            }
        }
        #endregion

        protected override void Dispose(bool disposing)
        {
            // The component container is disposed only on an explicit Dispose, and only if the
            // designer created one.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the designer layout: a top-down, auto-scrolling outer panel holds each section's
        /// title, top container, bottom container and divider bar in order, then the sheet-master
        /// area and master list; the three buttons are anchored at the bottom.
        /// </summary>
        private void InitializeComponent()
        {
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.flowLayoutPanelOuter = new System.Windows.Forms.FlowLayoutPanel();
            this.labelTemplateName = new System.Windows.Forms.Label();
            this.textBoxTop = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelBasicDataTitle1 = new System.Windows.Forms.Label();
            this.flowLayoutPanelT1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel1i = new System.Windows.Forms.FlowLayoutPanel();
            this.ucExcelFlowLayoutPanelT1 = new UCExcelFlowLayoutPanel();
            this.flowLayoutPanelB1 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel2i = new System.Windows.Forms.FlowLayoutPanel();
            this.ucExcelFlowLayoutPanelB1 = new UCExcelFlowLayoutPanel();
            this.textBoxBasic1 = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelBasicDataTitle11 = new System.Windows.Forms.Label();
            this.flowLayoutPanelT11 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel5 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucExcelFlowLayoutPanelT11 = new UCExcelFlowLayoutPanel();
            this.flowLayoutPanelB11 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel7 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucExcelFlowLayoutPanelB11 = new UCExcelFlowLayoutPanel();
            this.textBoxBasic11 = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel8 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelBasicDataTitle12 = new System.Windows.Forms.Label();
            this.flowLayoutPanelT12 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel10 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucExcelFlowLayoutPanelT12 = new UCExcelFlowLayoutPanel();
            this.flowLayoutPanelB12 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel12 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucExcelFlowLayoutPanelB12 = new UCExcelFlowLayoutPanel();
            this.textBoxBasic12 = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel4 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelBasicDataTitle2 = new System.Windows.Forms.Label();
            this.flowLayoutPanelT2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel3i = new System.Windows.Forms.FlowLayoutPanel();
            this.ucExcelFlowLayoutPanelT2 = new UCExcelFlowLayoutPanel();
            this.flowLayoutPanelB2 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel4i = new System.Windows.Forms.FlowLayoutPanel();
            this.ucExcelFlowLayoutPanelB2 = new UCExcelFlowLayoutPanel();
            this.textBoxBasic2 = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel3 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelBasicDataTitle21 = new System.Windows.Forms.Label();
            this.flowLayoutPanelT21 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel9 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucExcelFlowLayoutPanelT21 = new UCExcelFlowLayoutPanel();
            this.flowLayoutPanelB21 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel13 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucExcelFlowLayoutPanelB21 = new UCExcelFlowLayoutPanel();
            this.textBoxBasic21 = new System.Windows.Forms.TextBox();
            this.flowLayoutPanel14 = new System.Windows.Forms.FlowLayoutPanel();
            this.labelBasicDataTitle22 = new System.Windows.Forms.Label();
            this.flowLayoutPanelT22 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel16 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucExcelFlowLayoutPanelT22 = new UCExcelFlowLayoutPanel();
            this.flowLayoutPanelB22 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel18 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucExcelFlowLayoutPanelB22 = new UCExcelFlowLayoutPanel();
            this.textBoxBasic22 = new System.Windows.Forms.TextBox();
            this.labelBasicDataTitle3 = new System.Windows.Forms.Label();
            this.flowLayoutPanelT3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel5i = new System.Windows.Forms.FlowLayoutPanel();
            this.ucExcelFlowLayoutPanelT3 = new UCExcelFlowLayoutPanel();
            this.flowLayoutPanelB3 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel6i = new System.Windows.Forms.FlowLayoutPanel();
            this.ucExcelFlowLayoutPanelB3 = new UCExcelFlowLayoutPanel();
            this.textBoxBasic3 = new System.Windows.Forms.TextBox();
            this.labelBasicDataTitle31 = new System.Windows.Forms.Label();
            this.flowLayoutPanelT31 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel20 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucExcelFlowLayoutPanelT31 = new UCExcelFlowLayoutPanel();
            this.flowLayoutPanelB31 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel22 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucExcelFlowLayoutPanelB31 = new UCExcelFlowLayoutPanel();
            this.textBoxBasic31 = new System.Windows.Forms.TextBox();
            this.labelBasicDataTitle32 = new System.Windows.Forms.Label();
            this.flowLayoutPanelT32 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel24 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucExcelFlowLayoutPanelT32 = new UCExcelFlowLayoutPanel();
            this.flowLayoutPanelB32 = new System.Windows.Forms.FlowLayoutPanel();
            this.flowLayoutPanel26 = new System.Windows.Forms.FlowLayoutPanel();
            this.ucExcelFlowLayoutPanelB32 = new UCExcelFlowLayoutPanel();
            this.textBoxBasic32 = new System.Windows.Forms.TextBox();
            this.labelSheetMasterData = new System.Windows.Forms.Label();
            this.flowLayoutPanelSM = new System.Windows.Forms.FlowLayoutPanel();
            this.textBoxSheetMaster = new System.Windows.Forms.TextBox();
            this.labelMasterData = new System.Windows.Forms.Label();
            this.labelMasterDataNames = new System.Windows.Forms.Label();
            this.buttonExcel = new System.Windows.Forms.Button();
            this.buttonClearText = new System.Windows.Forms.Button();
            this.buttonSaveSearchItem = new System.Windows.Forms.Button();
            this.flowLayoutPanelOuter.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.flowLayoutPanelT1.SuspendLayout();
            this.flowLayoutPanel1i.SuspendLayout();
            this.flowLayoutPanelB1.SuspendLayout();
            this.flowLayoutPanel2i.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.flowLayoutPanelT11.SuspendLayout();
            this.flowLayoutPanel5.SuspendLayout();
            this.flowLayoutPanelB11.SuspendLayout();
            this.flowLayoutPanel7.SuspendLayout();
            this.flowLayoutPanel8.SuspendLayout();
            this.flowLayoutPanelT12.SuspendLayout();
            this.flowLayoutPanel10.SuspendLayout();
            this.flowLayoutPanelB12.SuspendLayout();
            this.flowLayoutPanel12.SuspendLayout();
            this.flowLayoutPanel4.SuspendLayout();
            this.flowLayoutPanelT2.SuspendLayout();
            this.flowLayoutPanel3i.SuspendLayout();
            this.flowLayoutPanelB2.SuspendLayout();
            this.flowLayoutPanel4i.SuspendLayout();
            this.flowLayoutPanel3.SuspendLayout();
            this.flowLayoutPanelT21.SuspendLayout();
            this.flowLayoutPanel9.SuspendLayout();
            this.flowLayoutPanelB21.SuspendLayout();
            this.flowLayoutPanel13.SuspendLayout();
            this.flowLayoutPanel14.SuspendLayout();
            this.flowLayoutPanelT22.SuspendLayout();
            this.flowLayoutPanel16.SuspendLayout();
            this.flowLayoutPanelB22.SuspendLayout();
            this.flowLayoutPanel18.SuspendLayout();
            this.flowLayoutPanelT3.SuspendLayout();
            this.flowLayoutPanel5i.SuspendLayout();
            this.flowLayoutPanelB3.SuspendLayout();
            this.flowLayoutPanel6i.SuspendLayout();
            this.flowLayoutPanelT31.SuspendLayout();
            this.flowLayoutPanel20.SuspendLayout();
            this.flowLayoutPanelB31.SuspendLayout();
            this.flowLayoutPanel22.SuspendLayout();
            this.flowLayoutPanelT32.SuspendLayout();
            this.flowLayoutPanel24.SuspendLayout();
            this.flowLayoutPanelB32.SuspendLayout();
            this.flowLayoutPanel26.SuspendLayout();
            this.SuspendLayout();
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.DefaultExt = "xlsx";
            this.saveFileDialog1.Filter = "Excelブック(*.xlsx)|*.xlsx";
            // 
            // flowLayoutPanelOuter
            // 
            this.flowLayoutPanelOuter.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanelOuter.AutoScroll = true;
            this.flowLayoutPanelOuter.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelOuter.Controls.Add(this.labelTemplateName);
            this.flowLayoutPanelOuter.Controls.Add(this.textBoxTop);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanel2);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelT1);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelB1);
            this.flowLayoutPanelOuter.Controls.Add(this.textBoxBasic1);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanel1);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelT11);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelB11);
            this.flowLayoutPanelOuter.Controls.Add(this.textBoxBasic11);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanel8);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelT12);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelB12);
            this.flowLayoutPanelOuter.Controls.Add(this.textBoxBasic12);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanel4);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelT2);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelB2);
            this.flowLayoutPanelOuter.Controls.Add(this.textBoxBasic2);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanel3);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelT21);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelB21);
            this.flowLayoutPanelOuter.Controls.Add(this.textBoxBasic21);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanel14);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelT22);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelB22);
            this.flowLayoutPanelOuter.Controls.Add(this.textBoxBasic22);
            this.flowLayoutPanelOuter.Controls.Add(this.labelBasicDataTitle3);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelT3);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelB3);
            this.flowLayoutPanelOuter.Controls.Add(this.textBoxBasic3);
            this.flowLayoutPanelOuter.Controls.Add(this.labelBasicDataTitle31);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelT31);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelB31);
            this.flowLayoutPanelOuter.Controls.Add(this.textBoxBasic31);
            this.flowLayoutPanelOuter.Controls.Add(this.labelBasicDataTitle32);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelT32);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelB32);
            this.flowLayoutPanelOuter.Controls.Add(this.textBoxBasic32);
            this.flowLayoutPanelOuter.Controls.Add(this.labelSheetMasterData);
            this.flowLayoutPanelOuter.Controls.Add(this.flowLayoutPanelSM);
            this.flowLayoutPanelOuter.Controls.Add(this.textBoxSheetMaster);
            this.flowLayoutPanelOuter.Controls.Add(this.labelMasterData);
            this.flowLayoutPanelOuter.Controls.Add(this.labelMasterDataNames);
            this.flowLayoutPanelOuter.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelOuter.Location = new System.Drawing.Point(0, 2);
            this.flowLayoutPanelOuter.Margin = new System.Windows.Forms.Padding(3, 2, 3, 2);
            this.flowLayoutPanelOuter.Name = "flowLayoutPanelOuter";
            this.flowLayoutPanelOuter.Size = new System.Drawing.Size(380, 627);
            this.flowLayoutPanelOuter.TabIndex = 38;
            this.flowLayoutPanelOuter.WrapContents = false;
            // 
            // labelTemplateName
            // 
            this.labelTemplateName.AutoSize = true;
            this.labelTemplateName.Location = new System.Drawing.Point(5, 0);
            this.labelTemplateName.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.labelTemplateName.Name = "labelTemplateName";
            this.labelTemplateName.Size = new System.Drawing.Size(89, 12);
            this.labelTemplateName.TabIndex = 60;
            this.labelTemplateName.Text = "テンプレート名";
            // 
            // textBoxTop
            // 
            this.textBoxTop.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxTop.BackColor = System.Drawing.Color.SteelBlue;
            this.textBoxTop.Enabled = false;
            this.textBoxTop.Location = new System.Drawing.Point(4, 15);
            this.textBoxTop.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxTop.Multiline = true;
            this.textBoxTop.Name = "textBoxTop";
            this.textBoxTop.Size = new System.Drawing.Size(368, 3);
            this.textBoxTop.TabIndex = 63;
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.labelBasicDataTitle1);
            this.flowLayoutPanel2.Location = new System.Drawing.Point(3, 21);
            this.flowLayoutPanel2.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.Size = new System.Drawing.Size(85, 12);
            this.flowLayoutPanel2.TabIndex = 42;
            // 
            // labelBasicDataTitle1
            // 
            this.labelBasicDataTitle1.AutoSize = true;
            this.labelBasicDataTitle1.Location = new System.Drawing.Point(4, 0);
            this.labelBasicDataTitle1.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBasicDataTitle1.Name = "labelBasicDataTitle1";
            this.labelBasicDataTitle1.Size = new System.Drawing.Size(77, 12);
            this.labelBasicDataTitle1.TabIndex = 0;
            this.labelBasicDataTitle1.Text = "基本データ１";
            // 
            // flowLayoutPanelT1
            // 
            this.flowLayoutPanelT1.AutoSize = true;
            this.flowLayoutPanelT1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelT1.Controls.Add(this.flowLayoutPanel1i);
            this.flowLayoutPanelT1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelT1.Location = new System.Drawing.Point(5, 33);
            this.flowLayoutPanelT1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanelT1.Name = "flowLayoutPanelT1";
            this.flowLayoutPanelT1.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanelT1.TabIndex = 52;
            // 
            // flowLayoutPanel1i
            // 
            this.flowLayoutPanel1i.AutoSize = true;
            this.flowLayoutPanel1i.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel1i.Controls.Add(this.ucExcelFlowLayoutPanelT1);
            this.flowLayoutPanel1i.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel1i.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel1i.Name = "flowLayoutPanel1i";
            this.flowLayoutPanel1i.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanel1i.TabIndex = 41;
            // 
            // ucExcelFlowLayoutPanelT1
            // 
            this.ucExcelFlowLayoutPanelT1.AutoSize = true;
            this.ucExcelFlowLayoutPanelT1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucExcelFlowLayoutPanelT1.Location = new System.Drawing.Point(4, 3);
            this.ucExcelFlowLayoutPanelT1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucExcelFlowLayoutPanelT1.Name = "ucExcelFlowLayoutPanelT1";
            this.ucExcelFlowLayoutPanelT1.Size = new System.Drawing.Size(363, 31);
            this.ucExcelFlowLayoutPanelT1.TabIndex = 0;
            // 
            // flowLayoutPanelB1
            // 
            this.flowLayoutPanelB1.AutoSize = true;
            this.flowLayoutPanelB1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelB1.Controls.Add(this.flowLayoutPanel2i);
            this.flowLayoutPanelB1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelB1.Location = new System.Drawing.Point(5, 70);
            this.flowLayoutPanelB1.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanelB1.Name = "flowLayoutPanelB1";
            this.flowLayoutPanelB1.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanelB1.TabIndex = 41;
            // 
            // flowLayoutPanel2i
            // 
            this.flowLayoutPanel2i.AutoSize = true;
            this.flowLayoutPanel2i.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel2i.Controls.Add(this.ucExcelFlowLayoutPanelB1);
            this.flowLayoutPanel2i.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel2i.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel2i.Name = "flowLayoutPanel2i";
            this.flowLayoutPanel2i.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanel2i.TabIndex = 41;
            // 
            // ucExcelFlowLayoutPanelB1
            // 
            this.ucExcelFlowLayoutPanelB1.AutoSize = true;
            this.ucExcelFlowLayoutPanelB1.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucExcelFlowLayoutPanelB1.Location = new System.Drawing.Point(4, 3);
            this.ucExcelFlowLayoutPanelB1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucExcelFlowLayoutPanelB1.Name = "ucExcelFlowLayoutPanelB1";
            this.ucExcelFlowLayoutPanelB1.Size = new System.Drawing.Size(363, 31);
            this.ucExcelFlowLayoutPanelB1.TabIndex = 0;
            // 
            // textBoxBasic1
            // 
            this.textBoxBasic1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBasic1.BackColor = System.Drawing.Color.SteelBlue;
            this.textBoxBasic1.Enabled = false;
            this.textBoxBasic1.Location = new System.Drawing.Point(4, 110);
            this.textBoxBasic1.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxBasic1.Multiline = true;
            this.textBoxBasic1.Name = "textBoxBasic1";
            this.textBoxBasic1.Size = new System.Drawing.Size(368, 3);
            this.textBoxBasic1.TabIndex = 61;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.AutoSize = true;
            this.flowLayoutPanel1.Controls.Add(this.labelBasicDataTitle11);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(3, 116);
            this.flowLayoutPanel1.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(121, 12);
            this.flowLayoutPanel1.TabIndex = 69;
            // 
            // labelBasicDataTitle11
            // 
            this.labelBasicDataTitle11.AutoSize = true;
            this.labelBasicDataTitle11.Location = new System.Drawing.Point(4, 0);
            this.labelBasicDataTitle11.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBasicDataTitle11.Name = "labelBasicDataTitle11";
            this.labelBasicDataTitle11.Size = new System.Drawing.Size(113, 12);
            this.labelBasicDataTitle11.TabIndex = 0;
            this.labelBasicDataTitle11.Text = "基本データ１【１】";
            // 
            // flowLayoutPanelT11
            // 
            this.flowLayoutPanelT11.AutoSize = true;
            this.flowLayoutPanelT11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelT11.Controls.Add(this.flowLayoutPanel5);
            this.flowLayoutPanelT11.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelT11.Location = new System.Drawing.Point(5, 128);
            this.flowLayoutPanelT11.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanelT11.Name = "flowLayoutPanelT11";
            this.flowLayoutPanelT11.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanelT11.TabIndex = 70;
            // 
            // flowLayoutPanel5
            // 
            this.flowLayoutPanel5.AutoSize = true;
            this.flowLayoutPanel5.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel5.Controls.Add(this.ucExcelFlowLayoutPanelT11);
            this.flowLayoutPanel5.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel5.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel5.Name = "flowLayoutPanel5";
            this.flowLayoutPanel5.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanel5.TabIndex = 41;
            // 
            // ucExcelFlowLayoutPanelT11
            // 
            this.ucExcelFlowLayoutPanelT11.AutoSize = true;
            this.ucExcelFlowLayoutPanelT11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucExcelFlowLayoutPanelT11.Location = new System.Drawing.Point(4, 3);
            this.ucExcelFlowLayoutPanelT11.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucExcelFlowLayoutPanelT11.Name = "ucExcelFlowLayoutPanelT11";
            this.ucExcelFlowLayoutPanelT11.Size = new System.Drawing.Size(363, 31);
            this.ucExcelFlowLayoutPanelT11.TabIndex = 0;
            // 
            // flowLayoutPanelB11
            // 
            this.flowLayoutPanelB11.AutoSize = true;
            this.flowLayoutPanelB11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelB11.Controls.Add(this.flowLayoutPanel7);
            this.flowLayoutPanelB11.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelB11.Location = new System.Drawing.Point(5, 165);
            this.flowLayoutPanelB11.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanelB11.Name = "flowLayoutPanelB11";
            this.flowLayoutPanelB11.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanelB11.TabIndex = 68;
            // 
            // flowLayoutPanel7
            // 
            this.flowLayoutPanel7.AutoSize = true;
            this.flowLayoutPanel7.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel7.Controls.Add(this.ucExcelFlowLayoutPanelB11);
            this.flowLayoutPanel7.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel7.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel7.Name = "flowLayoutPanel7";
            this.flowLayoutPanel7.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanel7.TabIndex = 41;
            // 
            // ucExcelFlowLayoutPanelB11
            // 
            this.ucExcelFlowLayoutPanelB11.AutoSize = true;
            this.ucExcelFlowLayoutPanelB11.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucExcelFlowLayoutPanelB11.Location = new System.Drawing.Point(4, 3);
            this.ucExcelFlowLayoutPanelB11.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucExcelFlowLayoutPanelB11.Name = "ucExcelFlowLayoutPanelB11";
            this.ucExcelFlowLayoutPanelB11.Size = new System.Drawing.Size(363, 31);
            this.ucExcelFlowLayoutPanelB11.TabIndex = 0;
            // 
            // textBoxBasic11
            // 
            this.textBoxBasic11.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBasic11.BackColor = System.Drawing.Color.SteelBlue;
            this.textBoxBasic11.Enabled = false;
            this.textBoxBasic11.Location = new System.Drawing.Point(4, 205);
            this.textBoxBasic11.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxBasic11.Multiline = true;
            this.textBoxBasic11.Name = "textBoxBasic11";
            this.textBoxBasic11.Size = new System.Drawing.Size(368, 3);
            this.textBoxBasic11.TabIndex = 71;
            // 
            // flowLayoutPanel8
            // 
            this.flowLayoutPanel8.AutoSize = true;
            this.flowLayoutPanel8.Controls.Add(this.labelBasicDataTitle12);
            this.flowLayoutPanel8.Location = new System.Drawing.Point(3, 211);
            this.flowLayoutPanel8.Margin = new System.Windows.Forms.Padding(3, 0, 3, 0);
            this.flowLayoutPanel8.Name = "flowLayoutPanel8";
            this.flowLayoutPanel8.Size = new System.Drawing.Size(121, 12);
            this.flowLayoutPanel8.TabIndex = 73;
            // 
            // labelBasicDataTitle12
            // 
            this.labelBasicDataTitle12.AutoSize = true;
            this.labelBasicDataTitle12.Location = new System.Drawing.Point(4, 0);
            this.labelBasicDataTitle12.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBasicDataTitle12.Name = "labelBasicDataTitle12";
            this.labelBasicDataTitle12.Size = new System.Drawing.Size(113, 12);
            this.labelBasicDataTitle12.TabIndex = 0;
            this.labelBasicDataTitle12.Text = "基本データ１【２】";
            // 
            // flowLayoutPanelT12
            // 
            this.flowLayoutPanelT12.AutoSize = true;
            this.flowLayoutPanelT12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelT12.Controls.Add(this.flowLayoutPanel10);
            this.flowLayoutPanelT12.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelT12.Location = new System.Drawing.Point(5, 223);
            this.flowLayoutPanelT12.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanelT12.Name = "flowLayoutPanelT12";
            this.flowLayoutPanelT12.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanelT12.TabIndex = 74;
            // 
            // flowLayoutPanel10
            // 
            this.flowLayoutPanel10.AutoSize = true;
            this.flowLayoutPanel10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel10.Controls.Add(this.ucExcelFlowLayoutPanelT12);
            this.flowLayoutPanel10.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel10.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel10.Name = "flowLayoutPanel10";
            this.flowLayoutPanel10.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanel10.TabIndex = 41;
            // 
            // ucExcelFlowLayoutPanelT12
            // 
            this.ucExcelFlowLayoutPanelT12.AutoSize = true;
            this.ucExcelFlowLayoutPanelT12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucExcelFlowLayoutPanelT12.Location = new System.Drawing.Point(4, 3);
            this.ucExcelFlowLayoutPanelT12.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucExcelFlowLayoutPanelT12.Name = "ucExcelFlowLayoutPanelT12";
            this.ucExcelFlowLayoutPanelT12.Size = new System.Drawing.Size(363, 31);
            this.ucExcelFlowLayoutPanelT12.TabIndex = 0;
            // 
            // flowLayoutPanelB12
            // 
            this.flowLayoutPanelB12.AutoSize = true;
            this.flowLayoutPanelB12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelB12.Controls.Add(this.flowLayoutPanel12);
            this.flowLayoutPanelB12.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelB12.Location = new System.Drawing.Point(5, 260);
            this.flowLayoutPanelB12.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanelB12.Name = "flowLayoutPanelB12";
            this.flowLayoutPanelB12.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanelB12.TabIndex = 72;
            // 
            // flowLayoutPanel12
            // 
            this.flowLayoutPanel12.AutoSize = true;
            this.flowLayoutPanel12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel12.Controls.Add(this.ucExcelFlowLayoutPanelB12);
            this.flowLayoutPanel12.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel12.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel12.Name = "flowLayoutPanel12";
            this.flowLayoutPanel12.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanel12.TabIndex = 41;
            // 
            // ucExcelFlowLayoutPanelB12
            // 
            this.ucExcelFlowLayoutPanelB12.AutoSize = true;
            this.ucExcelFlowLayoutPanelB12.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucExcelFlowLayoutPanelB12.Location = new System.Drawing.Point(4, 3);
            this.ucExcelFlowLayoutPanelB12.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucExcelFlowLayoutPanelB12.Name = "ucExcelFlowLayoutPanelB12";
            this.ucExcelFlowLayoutPanelB12.Size = new System.Drawing.Size(363, 31);
            this.ucExcelFlowLayoutPanelB12.TabIndex = 0;
            // 
            // textBoxBasic12
            // 
            this.textBoxBasic12.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBasic12.BackColor = System.Drawing.Color.SteelBlue;
            this.textBoxBasic12.Enabled = false;
            this.textBoxBasic12.Location = new System.Drawing.Point(4, 300);
            this.textBoxBasic12.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxBasic12.Multiline = true;
            this.textBoxBasic12.Name = "textBoxBasic12";
            this.textBoxBasic12.Size = new System.Drawing.Size(368, 3);
            this.textBoxBasic12.TabIndex = 75;
            // 
            // flowLayoutPanel4
            // 
            this.flowLayoutPanel4.AutoSize = true;
            this.flowLayoutPanel4.Controls.Add(this.labelBasicDataTitle2);
            this.flowLayoutPanel4.Location = new System.Drawing.Point(5, 306);
            this.flowLayoutPanel4.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.flowLayoutPanel4.Name = "flowLayoutPanel4";
            this.flowLayoutPanel4.Size = new System.Drawing.Size(85, 12);
            this.flowLayoutPanel4.TabIndex = 43;
            // 
            // labelBasicDataTitle2
            // 
            this.labelBasicDataTitle2.AutoSize = true;
            this.labelBasicDataTitle2.Location = new System.Drawing.Point(4, 0);
            this.labelBasicDataTitle2.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBasicDataTitle2.Name = "labelBasicDataTitle2";
            this.labelBasicDataTitle2.Size = new System.Drawing.Size(77, 12);
            this.labelBasicDataTitle2.TabIndex = 0;
            this.labelBasicDataTitle2.Text = "基本データ２";
            // 
            // flowLayoutPanelT2
            // 
            this.flowLayoutPanelT2.AutoSize = true;
            this.flowLayoutPanelT2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelT2.Controls.Add(this.flowLayoutPanel3i);
            this.flowLayoutPanelT2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelT2.Location = new System.Drawing.Point(5, 318);
            this.flowLayoutPanelT2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanelT2.Name = "flowLayoutPanelT2";
            this.flowLayoutPanelT2.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanelT2.TabIndex = 53;
            // 
            // flowLayoutPanel3i
            // 
            this.flowLayoutPanel3i.AutoSize = true;
            this.flowLayoutPanel3i.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel3i.Controls.Add(this.ucExcelFlowLayoutPanelT2);
            this.flowLayoutPanel3i.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel3i.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel3i.Name = "flowLayoutPanel3i";
            this.flowLayoutPanel3i.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanel3i.TabIndex = 41;
            // 
            // ucExcelFlowLayoutPanelT2
            // 
            this.ucExcelFlowLayoutPanelT2.AutoSize = true;
            this.ucExcelFlowLayoutPanelT2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucExcelFlowLayoutPanelT2.Location = new System.Drawing.Point(4, 3);
            this.ucExcelFlowLayoutPanelT2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucExcelFlowLayoutPanelT2.Name = "ucExcelFlowLayoutPanelT2";
            this.ucExcelFlowLayoutPanelT2.Size = new System.Drawing.Size(363, 31);
            this.ucExcelFlowLayoutPanelT2.TabIndex = 0;
            // 
            // flowLayoutPanelB2
            // 
            this.flowLayoutPanelB2.AutoSize = true;
            this.flowLayoutPanelB2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelB2.Controls.Add(this.flowLayoutPanel4i);
            this.flowLayoutPanelB2.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelB2.Location = new System.Drawing.Point(5, 355);
            this.flowLayoutPanelB2.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanelB2.Name = "flowLayoutPanelB2";
            this.flowLayoutPanelB2.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanelB2.TabIndex = 51;
            // 
            // flowLayoutPanel4i
            // 
            this.flowLayoutPanel4i.AutoSize = true;
            this.flowLayoutPanel4i.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel4i.Controls.Add(this.ucExcelFlowLayoutPanelB2);
            this.flowLayoutPanel4i.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel4i.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel4i.Name = "flowLayoutPanel4i";
            this.flowLayoutPanel4i.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanel4i.TabIndex = 50;
            // 
            // ucExcelFlowLayoutPanelB2
            // 
            this.ucExcelFlowLayoutPanelB2.AutoSize = true;
            this.ucExcelFlowLayoutPanelB2.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucExcelFlowLayoutPanelB2.Location = new System.Drawing.Point(4, 3);
            this.ucExcelFlowLayoutPanelB2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucExcelFlowLayoutPanelB2.Name = "ucExcelFlowLayoutPanelB2";
            this.ucExcelFlowLayoutPanelB2.Size = new System.Drawing.Size(363, 31);
            this.ucExcelFlowLayoutPanelB2.TabIndex = 0;
            // 
            // textBoxBasic2
            // 
            this.textBoxBasic2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBasic2.BackColor = System.Drawing.Color.SteelBlue;
            this.textBoxBasic2.Enabled = false;
            this.textBoxBasic2.Location = new System.Drawing.Point(4, 395);
            this.textBoxBasic2.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxBasic2.Multiline = true;
            this.textBoxBasic2.Name = "textBoxBasic2";
            this.textBoxBasic2.Size = new System.Drawing.Size(368, 3);
            this.textBoxBasic2.TabIndex = 62;
            // 
            // flowLayoutPanel3
            // 
            this.flowLayoutPanel3.AutoSize = true;
            this.flowLayoutPanel3.Controls.Add(this.labelBasicDataTitle21);
            this.flowLayoutPanel3.Location = new System.Drawing.Point(5, 401);
            this.flowLayoutPanel3.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.flowLayoutPanel3.Name = "flowLayoutPanel3";
            this.flowLayoutPanel3.Size = new System.Drawing.Size(121, 12);
            this.flowLayoutPanel3.TabIndex = 76;
            // 
            // labelBasicDataTitle21
            // 
            this.labelBasicDataTitle21.AutoSize = true;
            this.labelBasicDataTitle21.Location = new System.Drawing.Point(4, 0);
            this.labelBasicDataTitle21.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBasicDataTitle21.Name = "labelBasicDataTitle21";
            this.labelBasicDataTitle21.Size = new System.Drawing.Size(113, 12);
            this.labelBasicDataTitle21.TabIndex = 0;
            this.labelBasicDataTitle21.Text = "基本データ２【１】";
            // 
            // flowLayoutPanelT21
            // 
            this.flowLayoutPanelT21.AutoSize = true;
            this.flowLayoutPanelT21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelT21.Controls.Add(this.flowLayoutPanel9);
            this.flowLayoutPanelT21.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelT21.Location = new System.Drawing.Point(5, 413);
            this.flowLayoutPanelT21.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanelT21.Name = "flowLayoutPanelT21";
            this.flowLayoutPanelT21.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanelT21.TabIndex = 78;
            // 
            // flowLayoutPanel9
            // 
            this.flowLayoutPanel9.AutoSize = true;
            this.flowLayoutPanel9.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel9.Controls.Add(this.ucExcelFlowLayoutPanelT21);
            this.flowLayoutPanel9.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel9.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel9.Name = "flowLayoutPanel9";
            this.flowLayoutPanel9.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanel9.TabIndex = 41;
            // 
            // ucExcelFlowLayoutPanelT21
            // 
            this.ucExcelFlowLayoutPanelT21.AutoSize = true;
            this.ucExcelFlowLayoutPanelT21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucExcelFlowLayoutPanelT21.Location = new System.Drawing.Point(4, 3);
            this.ucExcelFlowLayoutPanelT21.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucExcelFlowLayoutPanelT21.Name = "ucExcelFlowLayoutPanelT21";
            this.ucExcelFlowLayoutPanelT21.Size = new System.Drawing.Size(363, 31);
            this.ucExcelFlowLayoutPanelT21.TabIndex = 0;
            // 
            // flowLayoutPanelB21
            // 
            this.flowLayoutPanelB21.AutoSize = true;
            this.flowLayoutPanelB21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelB21.Controls.Add(this.flowLayoutPanel13);
            this.flowLayoutPanelB21.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelB21.Location = new System.Drawing.Point(5, 450);
            this.flowLayoutPanelB21.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanelB21.Name = "flowLayoutPanelB21";
            this.flowLayoutPanelB21.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanelB21.TabIndex = 77;
            // 
            // flowLayoutPanel13
            // 
            this.flowLayoutPanel13.AutoSize = true;
            this.flowLayoutPanel13.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel13.Controls.Add(this.ucExcelFlowLayoutPanelB21);
            this.flowLayoutPanel13.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel13.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel13.Name = "flowLayoutPanel13";
            this.flowLayoutPanel13.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanel13.TabIndex = 50;
            // 
            // ucExcelFlowLayoutPanelB21
            // 
            this.ucExcelFlowLayoutPanelB21.AutoSize = true;
            this.ucExcelFlowLayoutPanelB21.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucExcelFlowLayoutPanelB21.Location = new System.Drawing.Point(4, 3);
            this.ucExcelFlowLayoutPanelB21.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucExcelFlowLayoutPanelB21.Name = "ucExcelFlowLayoutPanelB21";
            this.ucExcelFlowLayoutPanelB21.Size = new System.Drawing.Size(363, 31);
            this.ucExcelFlowLayoutPanelB21.TabIndex = 0;
            // 
            // textBoxBasic21
            // 
            this.textBoxBasic21.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBasic21.BackColor = System.Drawing.Color.SteelBlue;
            this.textBoxBasic21.Enabled = false;
            this.textBoxBasic21.Location = new System.Drawing.Point(4, 490);
            this.textBoxBasic21.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxBasic21.Multiline = true;
            this.textBoxBasic21.Name = "textBoxBasic21";
            this.textBoxBasic21.Size = new System.Drawing.Size(368, 3);
            this.textBoxBasic21.TabIndex = 79;
            // 
            // flowLayoutPanel14
            // 
            this.flowLayoutPanel14.AutoSize = true;
            this.flowLayoutPanel14.Controls.Add(this.labelBasicDataTitle22);
            this.flowLayoutPanel14.Location = new System.Drawing.Point(5, 496);
            this.flowLayoutPanel14.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.flowLayoutPanel14.Name = "flowLayoutPanel14";
            this.flowLayoutPanel14.Size = new System.Drawing.Size(121, 12);
            this.flowLayoutPanel14.TabIndex = 80;
            // 
            // labelBasicDataTitle22
            // 
            this.labelBasicDataTitle22.AutoSize = true;
            this.labelBasicDataTitle22.Location = new System.Drawing.Point(4, 0);
            this.labelBasicDataTitle22.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelBasicDataTitle22.Name = "labelBasicDataTitle22";
            this.labelBasicDataTitle22.Size = new System.Drawing.Size(113, 12);
            this.labelBasicDataTitle22.TabIndex = 0;
            this.labelBasicDataTitle22.Text = "基本データ２【２】";
            // 
            // flowLayoutPanelT22
            // 
            this.flowLayoutPanelT22.AutoSize = true;
            this.flowLayoutPanelT22.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelT22.Controls.Add(this.flowLayoutPanel16);
            this.flowLayoutPanelT22.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelT22.Location = new System.Drawing.Point(5, 508);
            this.flowLayoutPanelT22.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanelT22.Name = "flowLayoutPanelT22";
            this.flowLayoutPanelT22.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanelT22.TabIndex = 82;
            // 
            // flowLayoutPanel16
            // 
            this.flowLayoutPanel16.AutoSize = true;
            this.flowLayoutPanel16.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel16.Controls.Add(this.ucExcelFlowLayoutPanelT22);
            this.flowLayoutPanel16.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel16.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel16.Name = "flowLayoutPanel16";
            this.flowLayoutPanel16.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanel16.TabIndex = 41;
            // 
            // ucExcelFlowLayoutPanelT22
            // 
            this.ucExcelFlowLayoutPanelT22.AutoSize = true;
            this.ucExcelFlowLayoutPanelT22.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucExcelFlowLayoutPanelT22.Location = new System.Drawing.Point(4, 3);
            this.ucExcelFlowLayoutPanelT22.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucExcelFlowLayoutPanelT22.Name = "ucExcelFlowLayoutPanelT22";
            this.ucExcelFlowLayoutPanelT22.Size = new System.Drawing.Size(363, 31);
            this.ucExcelFlowLayoutPanelT22.TabIndex = 0;
            // 
            // flowLayoutPanelB22
            // 
            this.flowLayoutPanelB22.AutoSize = true;
            this.flowLayoutPanelB22.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelB22.Controls.Add(this.flowLayoutPanel18);
            this.flowLayoutPanelB22.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelB22.Location = new System.Drawing.Point(5, 545);
            this.flowLayoutPanelB22.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanelB22.Name = "flowLayoutPanelB22";
            this.flowLayoutPanelB22.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanelB22.TabIndex = 81;
            // 
            // flowLayoutPanel18
            // 
            this.flowLayoutPanel18.AutoSize = true;
            this.flowLayoutPanel18.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel18.Controls.Add(this.ucExcelFlowLayoutPanelB22);
            this.flowLayoutPanel18.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel18.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel18.Name = "flowLayoutPanel18";
            this.flowLayoutPanel18.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanel18.TabIndex = 50;
            // 
            // ucExcelFlowLayoutPanelB22
            // 
            this.ucExcelFlowLayoutPanelB22.AutoSize = true;
            this.ucExcelFlowLayoutPanelB22.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucExcelFlowLayoutPanelB22.Location = new System.Drawing.Point(4, 3);
            this.ucExcelFlowLayoutPanelB22.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucExcelFlowLayoutPanelB22.Name = "ucExcelFlowLayoutPanelB22";
            this.ucExcelFlowLayoutPanelB22.Size = new System.Drawing.Size(363, 31);
            this.ucExcelFlowLayoutPanelB22.TabIndex = 0;
            // 
            // textBoxBasic22
            // 
            this.textBoxBasic22.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBasic22.BackColor = System.Drawing.Color.SteelBlue;
            this.textBoxBasic22.Enabled = false;
            this.textBoxBasic22.Location = new System.Drawing.Point(4, 585);
            this.textBoxBasic22.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxBasic22.Multiline = true;
            this.textBoxBasic22.Name = "textBoxBasic22";
            this.textBoxBasic22.Size = new System.Drawing.Size(368, 3);
            this.textBoxBasic22.TabIndex = 83;
            // 
            // labelBasicDataTitle3
            // 
            this.labelBasicDataTitle3.AutoSize = true;
            this.labelBasicDataTitle3.Location = new System.Drawing.Point(5, 591);
            this.labelBasicDataTitle3.Margin = new System.Windows.Forms.Padding(5, 0, 4, 0);
            this.labelBasicDataTitle3.Name = "labelBasicDataTitle3";
            this.labelBasicDataTitle3.Size = new System.Drawing.Size(77, 12);
            this.labelBasicDataTitle3.TabIndex = 54;
            this.labelBasicDataTitle3.Text = "基本データ３";
            // 
            // flowLayoutPanelT3
            // 
            this.flowLayoutPanelT3.AutoSize = true;
            this.flowLayoutPanelT3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelT3.Controls.Add(this.flowLayoutPanel5i);
            this.flowLayoutPanelT3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelT3.Location = new System.Drawing.Point(5, 603);
            this.flowLayoutPanelT3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanelT3.Name = "flowLayoutPanelT3";
            this.flowLayoutPanelT3.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanelT3.TabIndex = 58;
            // 
            // flowLayoutPanel5i
            // 
            this.flowLayoutPanel5i.AutoSize = true;
            this.flowLayoutPanel5i.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel5i.Controls.Add(this.ucExcelFlowLayoutPanelT3);
            this.flowLayoutPanel5i.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel5i.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel5i.Name = "flowLayoutPanel5i";
            this.flowLayoutPanel5i.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanel5i.TabIndex = 41;
            // 
            // ucExcelFlowLayoutPanelT3
            // 
            this.ucExcelFlowLayoutPanelT3.AutoSize = true;
            this.ucExcelFlowLayoutPanelT3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucExcelFlowLayoutPanelT3.Location = new System.Drawing.Point(4, 3);
            this.ucExcelFlowLayoutPanelT3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucExcelFlowLayoutPanelT3.Name = "ucExcelFlowLayoutPanelT3";
            this.ucExcelFlowLayoutPanelT3.Size = new System.Drawing.Size(363, 31);
            this.ucExcelFlowLayoutPanelT3.TabIndex = 0;
            // 
            // flowLayoutPanelB3
            // 
            this.flowLayoutPanelB3.AutoSize = true;
            this.flowLayoutPanelB3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelB3.Controls.Add(this.flowLayoutPanel6i);
            this.flowLayoutPanelB3.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelB3.Location = new System.Drawing.Point(5, 640);
            this.flowLayoutPanelB3.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanelB3.Name = "flowLayoutPanelB3";
            this.flowLayoutPanelB3.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanelB3.TabIndex = 57;
            // 
            // flowLayoutPanel6i
            // 
            this.flowLayoutPanel6i.AutoSize = true;
            this.flowLayoutPanel6i.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel6i.Controls.Add(this.ucExcelFlowLayoutPanelB3);
            this.flowLayoutPanel6i.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel6i.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel6i.Name = "flowLayoutPanel6i";
            this.flowLayoutPanel6i.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanel6i.TabIndex = 50;
            // 
            // ucExcelFlowLayoutPanelB3
            // 
            this.ucExcelFlowLayoutPanelB3.AutoSize = true;
            this.ucExcelFlowLayoutPanelB3.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucExcelFlowLayoutPanelB3.Location = new System.Drawing.Point(4, 3);
            this.ucExcelFlowLayoutPanelB3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucExcelFlowLayoutPanelB3.Name = "ucExcelFlowLayoutPanelB3";
            this.ucExcelFlowLayoutPanelB3.Size = new System.Drawing.Size(363, 31);
            this.ucExcelFlowLayoutPanelB3.TabIndex = 0;
            // 
            // textBoxBasic3
            // 
            this.textBoxBasic3.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBasic3.BackColor = System.Drawing.Color.SteelBlue;
            this.textBoxBasic3.Enabled = false;
            this.textBoxBasic3.Location = new System.Drawing.Point(4, 680);
            this.textBoxBasic3.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxBasic3.Multiline = true;
            this.textBoxBasic3.Name = "textBoxBasic3";
            this.textBoxBasic3.Size = new System.Drawing.Size(368, 3);
            this.textBoxBasic3.TabIndex = 66;
            // 
            // labelBasicDataTitle31
            // 
            this.labelBasicDataTitle31.AutoSize = true;
            this.labelBasicDataTitle31.Location = new System.Drawing.Point(5, 686);
            this.labelBasicDataTitle31.Margin = new System.Windows.Forms.Padding(5, 0, 4, 0);
            this.labelBasicDataTitle31.Name = "labelBasicDataTitle31";
            this.labelBasicDataTitle31.Size = new System.Drawing.Size(113, 12);
            this.labelBasicDataTitle31.TabIndex = 84;
            this.labelBasicDataTitle31.Text = "基本データ３【１】";
            // 
            // flowLayoutPanelT31
            // 
            this.flowLayoutPanelT31.AutoSize = true;
            this.flowLayoutPanelT31.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelT31.Controls.Add(this.flowLayoutPanel20);
            this.flowLayoutPanelT31.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelT31.Location = new System.Drawing.Point(5, 698);
            this.flowLayoutPanelT31.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanelT31.Name = "flowLayoutPanelT31";
            this.flowLayoutPanelT31.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanelT31.TabIndex = 86;
            // 
            // flowLayoutPanel20
            // 
            this.flowLayoutPanel20.AutoSize = true;
            this.flowLayoutPanel20.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel20.Controls.Add(this.ucExcelFlowLayoutPanelT31);
            this.flowLayoutPanel20.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel20.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel20.Name = "flowLayoutPanel20";
            this.flowLayoutPanel20.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanel20.TabIndex = 41;
            // 
            // ucExcelFlowLayoutPanelT31
            // 
            this.ucExcelFlowLayoutPanelT31.AutoSize = true;
            this.ucExcelFlowLayoutPanelT31.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucExcelFlowLayoutPanelT31.Location = new System.Drawing.Point(4, 3);
            this.ucExcelFlowLayoutPanelT31.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucExcelFlowLayoutPanelT31.Name = "ucExcelFlowLayoutPanelT31";
            this.ucExcelFlowLayoutPanelT31.Size = new System.Drawing.Size(363, 31);
            this.ucExcelFlowLayoutPanelT31.TabIndex = 0;
            // 
            // flowLayoutPanelB31
            // 
            this.flowLayoutPanelB31.AutoSize = true;
            this.flowLayoutPanelB31.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelB31.Controls.Add(this.flowLayoutPanel22);
            this.flowLayoutPanelB31.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelB31.Location = new System.Drawing.Point(5, 735);
            this.flowLayoutPanelB31.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanelB31.Name = "flowLayoutPanelB31";
            this.flowLayoutPanelB31.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanelB31.TabIndex = 85;
            // 
            // flowLayoutPanel22
            // 
            this.flowLayoutPanel22.AutoSize = true;
            this.flowLayoutPanel22.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel22.Controls.Add(this.ucExcelFlowLayoutPanelB31);
            this.flowLayoutPanel22.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel22.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel22.Name = "flowLayoutPanel22";
            this.flowLayoutPanel22.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanel22.TabIndex = 50;
            // 
            // ucExcelFlowLayoutPanelB31
            // 
            this.ucExcelFlowLayoutPanelB31.AutoSize = true;
            this.ucExcelFlowLayoutPanelB31.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucExcelFlowLayoutPanelB31.Location = new System.Drawing.Point(4, 3);
            this.ucExcelFlowLayoutPanelB31.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucExcelFlowLayoutPanelB31.Name = "ucExcelFlowLayoutPanelB31";
            this.ucExcelFlowLayoutPanelB31.Size = new System.Drawing.Size(363, 31);
            this.ucExcelFlowLayoutPanelB31.TabIndex = 0;
            // 
            // textBoxBasic31
            // 
            this.textBoxBasic31.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBasic31.BackColor = System.Drawing.Color.SteelBlue;
            this.textBoxBasic31.Enabled = false;
            this.textBoxBasic31.Location = new System.Drawing.Point(4, 775);
            this.textBoxBasic31.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxBasic31.Multiline = true;
            this.textBoxBasic31.Name = "textBoxBasic31";
            this.textBoxBasic31.Size = new System.Drawing.Size(368, 3);
            this.textBoxBasic31.TabIndex = 87;
            // 
            // labelBasicDataTitle32
            // 
            this.labelBasicDataTitle32.AutoSize = true;
            this.labelBasicDataTitle32.Location = new System.Drawing.Point(5, 781);
            this.labelBasicDataTitle32.Margin = new System.Windows.Forms.Padding(5, 0, 4, 0);
            this.labelBasicDataTitle32.Name = "labelBasicDataTitle32";
            this.labelBasicDataTitle32.Size = new System.Drawing.Size(113, 12);
            this.labelBasicDataTitle32.TabIndex = 88;
            this.labelBasicDataTitle32.Text = "基本データ３【２】";
            // 
            // flowLayoutPanelT32
            // 
            this.flowLayoutPanelT32.AutoSize = true;
            this.flowLayoutPanelT32.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelT32.Controls.Add(this.flowLayoutPanel24);
            this.flowLayoutPanelT32.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelT32.Location = new System.Drawing.Point(5, 793);
            this.flowLayoutPanelT32.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanelT32.Name = "flowLayoutPanelT32";
            this.flowLayoutPanelT32.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanelT32.TabIndex = 90;
            // 
            // flowLayoutPanel24
            // 
            this.flowLayoutPanel24.AutoSize = true;
            this.flowLayoutPanel24.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel24.Controls.Add(this.ucExcelFlowLayoutPanelT32);
            this.flowLayoutPanel24.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel24.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel24.Name = "flowLayoutPanel24";
            this.flowLayoutPanel24.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanel24.TabIndex = 41;
            // 
            // ucExcelFlowLayoutPanelT32
            // 
            this.ucExcelFlowLayoutPanelT32.AutoSize = true;
            this.ucExcelFlowLayoutPanelT32.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucExcelFlowLayoutPanelT32.Location = new System.Drawing.Point(4, 3);
            this.ucExcelFlowLayoutPanelT32.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucExcelFlowLayoutPanelT32.Name = "ucExcelFlowLayoutPanelT32";
            this.ucExcelFlowLayoutPanelT32.Size = new System.Drawing.Size(363, 31);
            this.ucExcelFlowLayoutPanelT32.TabIndex = 0;
            // 
            // flowLayoutPanelB32
            // 
            this.flowLayoutPanelB32.AutoSize = true;
            this.flowLayoutPanelB32.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelB32.Controls.Add(this.flowLayoutPanel26);
            this.flowLayoutPanelB32.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelB32.Location = new System.Drawing.Point(5, 830);
            this.flowLayoutPanelB32.Margin = new System.Windows.Forms.Padding(5, 0, 0, 0);
            this.flowLayoutPanelB32.Name = "flowLayoutPanelB32";
            this.flowLayoutPanelB32.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanelB32.TabIndex = 89;
            // 
            // flowLayoutPanel26
            // 
            this.flowLayoutPanel26.AutoSize = true;
            this.flowLayoutPanel26.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanel26.Controls.Add(this.ucExcelFlowLayoutPanelB32);
            this.flowLayoutPanel26.Location = new System.Drawing.Point(0, 0);
            this.flowLayoutPanel26.Margin = new System.Windows.Forms.Padding(0);
            this.flowLayoutPanel26.Name = "flowLayoutPanel26";
            this.flowLayoutPanel26.Size = new System.Drawing.Size(371, 37);
            this.flowLayoutPanel26.TabIndex = 50;
            // 
            // ucExcelFlowLayoutPanelB32
            // 
            this.ucExcelFlowLayoutPanelB32.AutoSize = true;
            this.ucExcelFlowLayoutPanelB32.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ucExcelFlowLayoutPanelB32.Location = new System.Drawing.Point(4, 3);
            this.ucExcelFlowLayoutPanelB32.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.ucExcelFlowLayoutPanelB32.Name = "ucExcelFlowLayoutPanelB32";
            this.ucExcelFlowLayoutPanelB32.Size = new System.Drawing.Size(363, 31);
            this.ucExcelFlowLayoutPanelB32.TabIndex = 0;
            // 
            // textBoxBasic32
            // 
            this.textBoxBasic32.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxBasic32.BackColor = System.Drawing.Color.SteelBlue;
            this.textBoxBasic32.Enabled = false;
            this.textBoxBasic32.Location = new System.Drawing.Point(4, 870);
            this.textBoxBasic32.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxBasic32.Multiline = true;
            this.textBoxBasic32.Name = "textBoxBasic32";
            this.textBoxBasic32.Size = new System.Drawing.Size(368, 3);
            this.textBoxBasic32.TabIndex = 91;
            // 
            // labelSheetMasterData
            // 
            this.labelSheetMasterData.AutoSize = true;
            this.labelSheetMasterData.Location = new System.Drawing.Point(5, 876);
            this.labelSheetMasterData.Margin = new System.Windows.Forms.Padding(5, 0, 4, 0);
            this.labelSheetMasterData.Name = "labelSheetMasterData";
            this.labelSheetMasterData.Size = new System.Drawing.Size(125, 12);
            this.labelSheetMasterData.TabIndex = 65;
            this.labelSheetMasterData.Text = "シートマスターデータ";
            // 
            // flowLayoutPanelSM
            // 
            this.flowLayoutPanelSM.AutoSize = true;
            this.flowLayoutPanelSM.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.flowLayoutPanelSM.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanelSM.Location = new System.Drawing.Point(3, 891);
            this.flowLayoutPanelSM.Name = "flowLayoutPanelSM";
            this.flowLayoutPanelSM.Size = new System.Drawing.Size(0, 0);
            this.flowLayoutPanelSM.TabIndex = 67;
            // 
            // textBoxSheetMaster
            // 
            this.textBoxSheetMaster.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxSheetMaster.BackColor = System.Drawing.Color.SteelBlue;
            this.textBoxSheetMaster.Enabled = false;
            this.textBoxSheetMaster.Location = new System.Drawing.Point(4, 897);
            this.textBoxSheetMaster.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.textBoxSheetMaster.Multiline = true;
            this.textBoxSheetMaster.Name = "textBoxSheetMaster";
            this.textBoxSheetMaster.Size = new System.Drawing.Size(368, 3);
            this.textBoxSheetMaster.TabIndex = 64;
            // 
            // labelMasterData
            // 
            this.labelMasterData.AutoSize = true;
            this.labelMasterData.Location = new System.Drawing.Point(5, 903);
            this.labelMasterData.Margin = new System.Windows.Forms.Padding(5, 0, 4, 0);
            this.labelMasterData.Name = "labelMasterData";
            this.labelMasterData.Size = new System.Drawing.Size(89, 12);
            this.labelMasterData.TabIndex = 30;
            this.labelMasterData.Text = "マスターデータ";
            // 
            // labelMasterDataNames
            // 
            this.labelMasterDataNames.AutoSize = true;
            this.labelMasterDataNames.Location = new System.Drawing.Point(5, 922);
            this.labelMasterDataNames.Margin = new System.Windows.Forms.Padding(5, 7, 3, 0);
            this.labelMasterDataNames.Name = "labelMasterDataNames";
            this.labelMasterDataNames.Size = new System.Drawing.Size(0, 12);
            this.labelMasterDataNames.TabIndex = 37;
            // 
            // buttonExcel
            // 
            this.buttonExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonExcel.AutoSize = true;
            this.buttonExcel.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonExcel.BackColor = System.Drawing.Color.Gray;
            this.buttonExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExcel.Font = new System.Drawing.Font("メイリオ", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.buttonExcel.ForeColor = System.Drawing.Color.White;
            this.buttonExcel.Location = new System.Drawing.Point(265, 634);
            this.buttonExcel.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonExcel.Name = "buttonExcel";
            this.buttonExcel.Size = new System.Drawing.Size(99, 32);
            this.buttonExcel.TabIndex = 32;
            this.buttonExcel.Text = "エクセル出力";
            this.buttonExcel.UseVisualStyleBackColor = false;
            this.buttonExcel.Click += new System.EventHandler(this.ButtonExcel_Click);
            // 
            // buttonClearText
            // 
            this.buttonClearText.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonClearText.AutoSize = true;
            this.buttonClearText.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonClearText.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonClearText.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.buttonClearText.ForeColor = System.Drawing.Color.Gray;
            this.buttonClearText.Location = new System.Drawing.Point(159, 634);
            this.buttonClearText.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonClearText.Name = "buttonClearText";
            this.buttonClearText.Size = new System.Drawing.Size(86, 32);
            this.buttonClearText.TabIndex = 39;
            this.buttonClearText.Text = "条件クリア";
            this.buttonClearText.UseVisualStyleBackColor = true;
            this.buttonClearText.Click += new System.EventHandler(this.ButtonClearText_Click);
            // 
            // buttonSaveSearchItem
            // 
            this.buttonSaveSearchItem.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonSaveSearchItem.AutoSize = true;
            this.buttonSaveSearchItem.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonSaveSearchItem.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveSearchItem.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.buttonSaveSearchItem.ForeColor = System.Drawing.Color.Black;
            this.buttonSaveSearchItem.Location = new System.Drawing.Point(4, 633);
            this.buttonSaveSearchItem.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonSaveSearchItem.Name = "buttonSaveSearchItem";
            this.buttonSaveSearchItem.Size = new System.Drawing.Size(99, 32);
            this.buttonSaveSearchItem.TabIndex = 40;
            this.buttonSaveSearchItem.Text = "検索項目保存";
            this.buttonSaveSearchItem.UseVisualStyleBackColor = true;
            this.buttonSaveSearchItem.Click += new System.EventHandler(this.ButtonSaveSearchItem_Click);
            // 
            // UCExcelR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonSaveSearchItem);
            this.Controls.Add(this.buttonClearText);
            this.Controls.Add(this.flowLayoutPanelOuter);
            this.Controls.Add(this.buttonExcel);
            this.Name = "UCExcelR";
            this.Size = new System.Drawing.Size(383, 668);
            this.flowLayoutPanelOuter.ResumeLayout(false);
            this.flowLayoutPanelOuter.PerformLayout();
            this.flowLayoutPanel2.ResumeLayout(false);
            this.flowLayoutPanel2.PerformLayout();
            this.flowLayoutPanelT1.ResumeLayout(false);
            this.flowLayoutPanelT1.PerformLayout();
            this.flowLayoutPanel1i.ResumeLayout(false);
            this.flowLayoutPanel1i.PerformLayout();
            this.flowLayoutPanelB1.ResumeLayout(false);
            this.flowLayoutPanelB1.PerformLayout();
            this.flowLayoutPanel2i.ResumeLayout(false);
            this.flowLayoutPanel2i.PerformLayout();
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.flowLayoutPanelT11.ResumeLayout(false);
            this.flowLayoutPanelT11.PerformLayout();
            this.flowLayoutPanel5.ResumeLayout(false);
            this.flowLayoutPanel5.PerformLayout();
            this.flowLayoutPanelB11.ResumeLayout(false);
            this.flowLayoutPanelB11.PerformLayout();
            this.flowLayoutPanel7.ResumeLayout(false);
            this.flowLayoutPanel7.PerformLayout();
            this.flowLayoutPanel8.ResumeLayout(false);
            this.flowLayoutPanel8.PerformLayout();
            this.flowLayoutPanelT12.ResumeLayout(false);
            this.flowLayoutPanelT12.PerformLayout();
            this.flowLayoutPanel10.ResumeLayout(false);
            this.flowLayoutPanel10.PerformLayout();
            this.flowLayoutPanelB12.ResumeLayout(false);
            this.flowLayoutPanelB12.PerformLayout();
            this.flowLayoutPanel12.ResumeLayout(false);
            this.flowLayoutPanel12.PerformLayout();
            this.flowLayoutPanel4.ResumeLayout(false);
            this.flowLayoutPanel4.PerformLayout();
            this.flowLayoutPanelT2.ResumeLayout(false);
            this.flowLayoutPanelT2.PerformLayout();
            this.flowLayoutPanel3i.ResumeLayout(false);
            this.flowLayoutPanel3i.PerformLayout();
            this.flowLayoutPanelB2.ResumeLayout(false);
            this.flowLayoutPanelB2.PerformLayout();
            this.flowLayoutPanel4i.ResumeLayout(false);
            this.flowLayoutPanel4i.PerformLayout();
            this.flowLayoutPanel3.ResumeLayout(false);
            this.flowLayoutPanel3.PerformLayout();
            this.flowLayoutPanelT21.ResumeLayout(false);
            this.flowLayoutPanelT21.PerformLayout();
            this.flowLayoutPanel9.ResumeLayout(false);
            this.flowLayoutPanel9.PerformLayout();
            this.flowLayoutPanelB21.ResumeLayout(false);
            this.flowLayoutPanelB21.PerformLayout();
            this.flowLayoutPanel13.ResumeLayout(false);
            this.flowLayoutPanel13.PerformLayout();
            this.flowLayoutPanel14.ResumeLayout(false);
            this.flowLayoutPanel14.PerformLayout();
            this.flowLayoutPanelT22.ResumeLayout(false);
            this.flowLayoutPanelT22.PerformLayout();
            this.flowLayoutPanel16.ResumeLayout(false);
            this.flowLayoutPanel16.PerformLayout();
            this.flowLayoutPanelB22.ResumeLayout(false);
            this.flowLayoutPanelB22.PerformLayout();
            this.flowLayoutPanel18.ResumeLayout(false);
            this.flowLayoutPanel18.PerformLayout();
            this.flowLayoutPanelT3.ResumeLayout(false);
            this.flowLayoutPanelT3.PerformLayout();
            this.flowLayoutPanel5i.ResumeLayout(false);
            this.flowLayoutPanel5i.PerformLayout();
            this.flowLayoutPanelB3.ResumeLayout(false);
            this.flowLayoutPanelB3.PerformLayout();
            this.flowLayoutPanel6i.ResumeLayout(false);
            this.flowLayoutPanel6i.PerformLayout();
            this.flowLayoutPanelT31.ResumeLayout(false);
            this.flowLayoutPanelT31.PerformLayout();
            this.flowLayoutPanel20.ResumeLayout(false);
            this.flowLayoutPanel20.PerformLayout();
            this.flowLayoutPanelB31.ResumeLayout(false);
            this.flowLayoutPanelB31.PerformLayout();
            this.flowLayoutPanel22.ResumeLayout(false);
            this.flowLayoutPanel22.PerformLayout();
            this.flowLayoutPanelT32.ResumeLayout(false);
            this.flowLayoutPanelT32.PerformLayout();
            this.flowLayoutPanel24.ResumeLayout(false);
            this.flowLayoutPanel24.PerformLayout();
            this.flowLayoutPanelB32.ResumeLayout(false);
            this.flowLayoutPanelB32.PerformLayout();
            this.flowLayoutPanel26.ResumeLayout(false);
            this.flowLayoutPanel26.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        /// <summary>
        /// Designer component container; Dispose checks it for null.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label labelMasterData;
        private System.Windows.Forms.Button buttonExcel;
        /// <summary>
        /// Shows master names joined by newlines.
        /// </summary>
        private System.Windows.Forms.Label labelMasterDataNames;
        /// <summary>
        /// Scrolling outer panel that Initialize hides during its rebuild.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelOuter;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Section 1 bottom container; its children are the search rows tracked by refinePanelList1
        /// from index 1 on.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelB1;
        /// <summary>
        /// Designer host for the first bottom panel; Initialize clears it out of flowLayoutPanelB1
        /// and adds rows directly.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2i;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel4i;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelB2;
        private System.Windows.Forms.Label labelBasicDataTitle1;
        private System.Windows.Forms.Label labelBasicDataTitle2;
        /// <summary>
        /// Section 1 top container, matched by name in UcExcelFlowPanel_selectedIndexChangeEvent.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelT1;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1i;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelT2;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3i;
        private System.Windows.Forms.Label labelBasicDataTitle3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelT3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5i;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelB3;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel6i;
        /// <summary>
        /// Designer-made first-row and bottom panels; the constructor puts them in the lists, and
        /// the first Initialize disposes them.
        /// </summary>
        private UCExcelFlowLayoutPanel ucExcelFlowLayoutPanelT1;
        private UCExcelFlowLayoutPanel ucExcelFlowLayoutPanelB1;
        private UCExcelFlowLayoutPanel ucExcelFlowLayoutPanelT2;
        private UCExcelFlowLayoutPanel ucExcelFlowLayoutPanelB2;
        private UCExcelFlowLayoutPanel ucExcelFlowLayoutPanelT3;
        private UCExcelFlowLayoutPanel ucExcelFlowLayoutPanelB3;
        private System.Windows.Forms.Button buttonClearText;
        /// <summary>
        /// Shows selectionName once SetLabelTemplateName runs.
        /// </summary>
        private System.Windows.Forms.Label labelTemplateName;
        /// <summary>
        /// Divider bars recoloured by SetBasicBackColor and shown or hidden together with their
        /// section.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxBasic1;
        private System.Windows.Forms.TextBox textBoxTop;
        private System.Windows.Forms.TextBox textBoxBasic2;
        private System.Windows.Forms.TextBox textBoxSheetMaster;
        private System.Windows.Forms.Button buttonSaveSearchItem;
        private System.Windows.Forms.TextBox textBoxBasic3;
        private System.Windows.Forms.Label labelSheetMasterData;
        /// <summary>
        /// Filled by SetUCExcelRLayout with one label and row per sheet-master entry, and emptied
        /// by Initialize.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelSM;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Label labelBasicDataTitle11;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelT11;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel5;
        private UCExcelFlowLayoutPanel ucExcelFlowLayoutPanelT11;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelB11;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel7;
        private UCExcelFlowLayoutPanel ucExcelFlowLayoutPanelB11;
        private System.Windows.Forms.TextBox textBoxBasic11;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel8;
        private System.Windows.Forms.Label labelBasicDataTitle12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelT12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel10;
        private UCExcelFlowLayoutPanel ucExcelFlowLayoutPanelT12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelB12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel12;
        private UCExcelFlowLayoutPanel ucExcelFlowLayoutPanelB12;
        private System.Windows.Forms.TextBox textBoxBasic12;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel3;
        private System.Windows.Forms.Label labelBasicDataTitle21;
        /// <summary>
        /// Top container of section 2's 【１】 variant, paired by name with flowLayoutPanelB21.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelT21;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel9;
        private UCExcelFlowLayoutPanel ucExcelFlowLayoutPanelT21;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelB21;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel13;
        private UCExcelFlowLayoutPanel ucExcelFlowLayoutPanelB21;
        private System.Windows.Forms.TextBox textBoxBasic21;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel14;
        private System.Windows.Forms.Label labelBasicDataTitle22;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelT22;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel16;
        private UCExcelFlowLayoutPanel ucExcelFlowLayoutPanelT22;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelB22;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel18;
        private UCExcelFlowLayoutPanel ucExcelFlowLayoutPanelB22;
        private System.Windows.Forms.TextBox textBoxBasic22;
        private System.Windows.Forms.Label labelBasicDataTitle31;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelT31;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel20;
        private UCExcelFlowLayoutPanel ucExcelFlowLayoutPanelT31;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelB31;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel22;
        private UCExcelFlowLayoutPanel ucExcelFlowLayoutPanelB31;
        private System.Windows.Forms.TextBox textBoxBasic31;
        private System.Windows.Forms.Label labelBasicDataTitle32;
        /// <summary>
        /// Top container of section 3's 【２】 variant, paired by name with flowLayoutPanelB32.
        /// </summary>
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelT32;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel24;
        private UCExcelFlowLayoutPanel ucExcelFlowLayoutPanelT32;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanelB32;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel26;
        private UCExcelFlowLayoutPanel ucExcelFlowLayoutPanelB32;
        /// <summary>
        /// Divider for section 3's 【２】 variant, hidden with that section.
        /// </summary>
        private System.Windows.Forms.TextBox textBoxBasic32;
    }
}
