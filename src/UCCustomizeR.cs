/*
 * Settings panel for the system name, colors, fonts, menu names and the A1 cell item of basic data
 * 1 to 3. Pending choices live in the private color and font fields and in the text boxes; nothing
 * is written to storage here. The constructor loads the menu names and A1 choices from DB, while
 * SetSystemName and the UCPanel overrides supply the current name, colors and fonts. Each change
 * repaints the preview through SetPreview. Save packs every value into CustomizedEventArgs and
 * raises Customized, and Back only raises BackCustomized.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cornucopia
{
    /// <summary>
    /// システム名・色・フォント・メニュー名・A1セルのカスタマイズ
    /// </summary>
    public class UCCustomizeR : UCPanel
    {
        public event CustomizedEventHandler Customized;

        public event EventHandler BackCustomized;

        /// <summary>
        /// These pending values feed the preview and the swatch buttons and are handed out on save.
        /// They change only through the setters and dialog handlers in this class.
        /// </summary>
        private Color systemForeColor;
        private Color systemBackColor;
        private Color basicForeColor;
        private Color basicBackColor;
        private Font systemNameFont1;
        private Font systemNameFont2;
        private Font largeFont;
        private Font smallFont;
        private Font buttonFont;

        private System.ComponentModel.IContainer components = null;
        private ColorDialog colorDialog1;
        private FontDialog fontDialog1;
        private Panel panelPreview;
        private Label labelPreview1;
        private Label labelPreview2;
        private TableLayoutPanel tableLayoutPanel1;
        private Label labelSystemName1;
        private TextBox textBoxSystemName1;
        private Button buttonSystemFont1;
        private Label labelSystemName2;
        private TextBox textBoxSystemName2;
        private Button buttonSystemFont2;
        private Label labelSystemColor;
        private Button buttonSystemForeColor;
        private Button buttonSystemBackColor;
        private Label labelBasicColor;
        private Button buttonBasicForeColor;
        private Button buttonBasicBackColor;
        private Label labelLargeFontTitle;
        private Label labelLargeFont;
        private Button buttonLargeFont;
        private Label labelSmallFontTitle;
        private Label labelSmallFont;
        private Button buttonSmallFont;
        private Label labelButtonFontTitle;
        private Label labelButtonFont;
        private Button buttonButtonFont;
        private Label labelMenu1;
        private TextBox textBoxMenu1;
        private Label labelMenu2;
        private TextBox textBoxMenu2;
        private Label labelMenu3;
        private TextBox textBoxMenu3;
        private Label labelMenu4;
        private TextBox textBoxMenu4;
        private Label labelMenu5;
        private TextBox textBoxMenu5;
        private Label labelMenu6;
        private TextBox textBoxMenu6;
        private Label labelMenu7;
        private TextBox textBoxMenu7;
        private Label labelMenu8;
        private TextBox textBoxMenu8;
        private Label labelA1Cell1;
        private ComboBox comboBoxA1Cell1;
        private Label labelA1Cell2;
        private ComboBox comboBoxA1Cell2;
        private Label labelA1Cell3;
        private ComboBox comboBoxA1Cell3;
        private Button buttonBack;
        private Button buttonSave;

        /// <summary>
        /// Storing the color and painting the swatch together keeps the button's BackColor equal to
        /// the pending value, which ButtonColor_Click uses to seed the dialog.
        /// </summary>
        protected override void SetBasicForeColor(Color color)
        {
            basicForeColor = color;
            buttonBasicForeColor.BackColor = color;
        }

        protected override void SetBasicBackColor(Color color)
        {
            basicBackColor = color;
            buttonBasicBackColor.BackColor = color;
        }

        /// <summary>
        /// Left empty because this panel shows no menu title.
        /// </summary>
        protected override void SetMenuTitle(string title)
        {
        }

        protected override void SetLargeFont(Font font)
        {
            largeFont = font;
            SetFontLabel(labelLargeFont, font);
        }

        protected override void SetSmallFont(Font font)
        {
            smallFont = font;
            SetFontLabel(labelSmallFont, font);
        }

        protected override void SetButtonFont(Font font)
        {
            buttonFont = font;
            SetFontLabel(labelButtonFont, font);
        }

        /// <summary>
        /// Shows the font in its own face, with a caption such as "HG丸ｺﾞｼｯｸM-PRO 8" built from its
        /// name and size.
        /// </summary>
        private static void SetFontLabel(Label label, Font font)
        {
            label.Font = font;
            label.Text = font.Name + " " + font.Size;
        }

        public UCCustomizeR()
        {
            InitializeComponent();

            // Runs after InitializeComponent because it fills text boxes and combo boxes that
            // InitializeComponent creates.
            SetCustomizeView();
        }

        /// <summary>
        /// システム名とその書式を表示する
        /// </summary>
        public void SetSystemName(string systemName1, string systemName2, Color foreColor, Color backColor, Font font1, Font font2)
        {
            textBoxSystemName1.Text = systemName1;
            textBoxSystemName2.Text = systemName2;
            systemForeColor = foreColor;
            systemBackColor = backColor;
            systemNameFont1 = font1;
            systemNameFont2 = font2;
            // SetPreview also paints the system swatches, which later seed the color dialog.
            SetPreview();
        }

        /// <summary>
        /// 保存されているメニュー名とA1セルの項目を表示する
        /// </summary>
        public void SetCustomizeView()
        {
            DataRow customize = DB.getCustomizes();
            DataRow customize2 = DB.getCustomizes2();
            // Menu boxes 1 to 6 and 8 come from the Customizes row, and box 7 alone comes from the
            // second row.
            textBoxMenu1.Text = customize[(int)CustomizesRow.BasicName1].ToString();
            textBoxMenu2.Text = customize[(int)CustomizesRow.BasicName2].ToString();
            textBoxMenu3.Text = customize[(int)CustomizesRow.BasicName3].ToString();
            textBoxMenu4.Text = customize[(int)CustomizesRow.MasterName].ToString();
            textBoxMenu5.Text = customize[(int)CustomizesRow.TemplateName].ToString();
            textBoxMenu6.Text = customize[(int)CustomizesRow.ExcelName].ToString();
            textBoxMenu7.Text = customize2[(int)Customizes2Row.SheetMasterName].ToString();
            textBoxMenu8.Text = customize[(int)CustomizesRow.CustomizeName].ToString();

            SetA1CellComboBox(comboBoxA1Cell1, 1, customize[(int)CustomizesRow.CellA1].ToString());
            SetA1CellComboBox(comboBoxA1Cell2, 2, customize[(int)CustomizesRow.CellA2].ToString());
            SetA1CellComboBox(comboBoxA1Cell3, 3, customize[(int)CustomizesRow.CellA3].ToString());
        }

        /// <summary>
        /// A1セルの項目の候補（A1セルの項目は1列目のため、1列目の項目名）。未設定の場合は1列目の項目名
        /// </summary>
        private static void SetA1CellComboBox(ComboBox comboBox, int basicDataNumber, string cellA1)
        {
            comboBox.Items.Clear();
            // Only rows whose ColumnNo reads "1" are offered, and an empty saved value defaults to
            // the first such name. For example, rows (1, "Code"), (2, "Date") and (1, "Name") with
            // a saved value of "" give the choices Code and Name, with Code shown.
            foreach (DataRow dr in DB.getBasicDataColumns(basicDataNumber, false, false, true).Rows)
            {
                if (dr[(int)BasicDataColumnRow.ColumnNo].ToString() != "1")
                {
                    continue;
                }
                comboBox.Items.Add(dr[(int)BasicDataColumnRow.ColumnName].ToString());
                if (cellA1 == "")
                {
                    cellA1 = dr[(int)BasicDataColumnRow.ColumnName].ToString();
                }
            }
            // The combo box keeps its default editable style, so a saved name that is not among
            // the choices is still shown as its text.
            comboBox.Text = cellA1;
        }

        /// <summary>
        /// 基本データ1～3のA1セルの項目名
        /// </summary>
        public string[] CellA1Keys()
        {
            // Indexes 0 to 2 hold basic data 1 to 3.
            return new string[] { comboBoxA1Cell1.Text, comboBoxA1Cell2.Text, comboBoxA1Cell3.Text };
        }

        /// <summary>
        /// Called after every change, so the preview and both system swatches follow the pending
        /// fields and the name text boxes.
        /// </summary>
        private void SetPreview()
        {
            panelPreview.BackColor = systemBackColor;
            labelPreview1.ForeColor = systemForeColor;
            labelPreview2.ForeColor = systemForeColor;
            labelPreview1.Font = systemNameFont1;
            labelPreview2.Font = systemNameFont2;
            labelPreview1.Text = textBoxSystemName1.Text;
            labelPreview2.Text = textBoxSystemName2.Text;
            buttonSystemForeColor.BackColor = systemForeColor;
            buttonSystemBackColor.BackColor = systemBackColor;
        }

        private void TextBoxSystemName_TextChanged(object sender, EventArgs e)
        {
            // Both system name boxes share this handler, so typing updates the preview at once.
            SetPreview();
        }

        /// <summary>
        /// 色の選択
        /// </summary>
        private void ButtonColor_Click(object sender, EventArgs e)
        {
            // The dialog is seeded from the clicked swatch's BackColor, which holds the pending
            // color, and Cancel leaves every value unchanged.
            colorDialog1.Color = ((Button)sender).BackColor;
            if (colorDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            // The four swatch buttons share this handler, and the final else handles
            // buttonBasicBackColor. Basic colors go through the overrides so that the field and
            // the swatch change together; system colors set only the field, and SetPreview
            // repaints their swatches.
            if (sender == buttonSystemForeColor)
            {
                systemForeColor = colorDialog1.Color;
            }
            else if (sender == buttonSystemBackColor)
            {
                systemBackColor = colorDialog1.Color;
            }
            else if (sender == buttonBasicForeColor)
            {
                SetBasicForeColor(colorDialog1.Color);
            }
            else
            {
                SetBasicBackColor(colorDialog1.Color);
            }
            SetPreview();
        }

        /// <summary>
        /// フォントの選択
        /// </summary>
        private void ButtonFont_Click(object sender, EventArgs e)
        {
            // Five font buttons share this handler, with buttonButtonFont as the final else. The
            // first pass seeds the dialog with the current font, and the second stores the choice
            // only after OK.
            if (sender == buttonSystemFont1)
            {
                fontDialog1.Font = systemNameFont1;
            }
            else if (sender == buttonSystemFont2)
            {
                fontDialog1.Font = systemNameFont2;
            }
            else if (sender == buttonLargeFont)
            {
                fontDialog1.Font = largeFont;
            }
            else if (sender == buttonSmallFont)
            {
                fontDialog1.Font = smallFont;
            }
            else
            {
                fontDialog1.Font = buttonFont;
            }
            if (fontDialog1.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            if (sender == buttonSystemFont1)
            {
                systemNameFont1 = fontDialog1.Font;
            }
            else if (sender == buttonSystemFont2)
            {
                systemNameFont2 = fontDialog1.Font;
            }
            else if (sender == buttonLargeFont)
            {
                // The overrides also refresh the caption label beside each button; the system name
                // fonts appear only in the preview.
                SetLargeFont(fontDialog1.Font);
            }
            else if (sender == buttonSmallFont)
            {
                SetSmallFont(fontDialog1.Font);
            }
            else
            {
                SetButtonFont(fontDialog1.Font);
            }
            SetPreview();
        }

        /// <summary>
        /// カスタマイズを保存する
        /// </summary>
        private void ButtonSave_Click(object sender, EventArgs e)
        {
            // Boxes 1 to 3 map to the basic data menu names, 4 to master data, 5 to template, 6 to
            // Excel, 7 to sheet master and 8 to customize. This method itself writes nothing to
            // storage.
            CustomizedEventArgs args = new CustomizedEventArgs();
            args.BasicForeColor = basicForeColor;
            args.BasicBackColor = basicBackColor;
            args.SystemForeColor = systemForeColor;
            args.SystemBackColor = systemBackColor;
            args.LargeFont = largeFont;
            args.SmallFont = smallFont;
            args.ButtonFont = buttonFont;
            args.SystemNameFont1 = systemNameFont1;
            args.SystemNameFont2 = systemNameFont2;
            args.SystemName1 = textBoxSystemName1.Text;
            args.SystemName2 = textBoxSystemName2.Text;
            args.MenuBasicData1 = textBoxMenu1.Text;
            args.MenuBasicData2 = textBoxMenu2.Text;
            args.MenuBasicData3 = textBoxMenu3.Text;
            args.MenuMasterData = textBoxMenu4.Text;
            args.MenuTemplate = textBoxMenu5.Text;
            args.MenuExcel = textBoxMenu6.Text;
            args.MenuSheetMasterData = textBoxMenu7.Text;
            args.MenuCustomize = textBoxMenu8.Text;
            args.BasicData1A1Cell = comboBoxA1Cell1.Text;
            args.BasicData2A1Cell = comboBoxA1Cell2.Text;
            args.BasicData3A1Cell = comboBoxA1Cell3.Text;
            Customized(this, args);
        }

        /// <summary>
        /// 保存していない変更を元に戻す
        /// </summary>
        private void ButtonBack_Click(object sender, EventArgs e)
        {
            // Forwards the click's EventArgs unchanged; this panel resets none of its own fields.
            BackCustomized(this, e);
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region コンポーネント デザイナーで生成されたコード

        /// <summary>
        /// The grid has 18 rows: two system names, two color rows, three font rows, eight menu
        /// names and three A1 items. Column 2 holds the font buttons and the background swatches.
        /// </summary>
        private void InitializeComponent()
        {
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            this.panelPreview = new System.Windows.Forms.Panel();
            this.labelPreview1 = new System.Windows.Forms.Label();
            this.labelPreview2 = new System.Windows.Forms.Label();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSystemName1 = new System.Windows.Forms.Label();
            this.textBoxSystemName1 = new System.Windows.Forms.TextBox();
            this.buttonSystemFont1 = new System.Windows.Forms.Button();
            this.labelSystemName2 = new System.Windows.Forms.Label();
            this.textBoxSystemName2 = new System.Windows.Forms.TextBox();
            this.buttonSystemFont2 = new System.Windows.Forms.Button();
            this.labelSystemColor = new System.Windows.Forms.Label();
            this.buttonSystemForeColor = new System.Windows.Forms.Button();
            this.buttonSystemBackColor = new System.Windows.Forms.Button();
            this.labelBasicColor = new System.Windows.Forms.Label();
            this.buttonBasicForeColor = new System.Windows.Forms.Button();
            this.buttonBasicBackColor = new System.Windows.Forms.Button();
            this.labelLargeFontTitle = new System.Windows.Forms.Label();
            this.labelLargeFont = new System.Windows.Forms.Label();
            this.buttonLargeFont = new System.Windows.Forms.Button();
            this.labelSmallFontTitle = new System.Windows.Forms.Label();
            this.labelSmallFont = new System.Windows.Forms.Label();
            this.buttonSmallFont = new System.Windows.Forms.Button();
            this.labelButtonFontTitle = new System.Windows.Forms.Label();
            this.labelButtonFont = new System.Windows.Forms.Label();
            this.buttonButtonFont = new System.Windows.Forms.Button();
            this.labelMenu1 = new System.Windows.Forms.Label();
            this.textBoxMenu1 = new System.Windows.Forms.TextBox();
            this.labelMenu2 = new System.Windows.Forms.Label();
            this.textBoxMenu2 = new System.Windows.Forms.TextBox();
            this.labelMenu3 = new System.Windows.Forms.Label();
            this.textBoxMenu3 = new System.Windows.Forms.TextBox();
            this.labelMenu4 = new System.Windows.Forms.Label();
            this.textBoxMenu4 = new System.Windows.Forms.TextBox();
            this.labelMenu5 = new System.Windows.Forms.Label();
            this.textBoxMenu5 = new System.Windows.Forms.TextBox();
            this.labelMenu6 = new System.Windows.Forms.Label();
            this.textBoxMenu6 = new System.Windows.Forms.TextBox();
            this.labelMenu7 = new System.Windows.Forms.Label();
            this.textBoxMenu7 = new System.Windows.Forms.TextBox();
            this.labelMenu8 = new System.Windows.Forms.Label();
            this.textBoxMenu8 = new System.Windows.Forms.TextBox();
            this.labelA1Cell1 = new System.Windows.Forms.Label();
            this.comboBoxA1Cell1 = new System.Windows.Forms.ComboBox();
            this.labelA1Cell2 = new System.Windows.Forms.Label();
            this.comboBoxA1Cell2 = new System.Windows.Forms.ComboBox();
            this.labelA1Cell3 = new System.Windows.Forms.Label();
            this.comboBoxA1Cell3 = new System.Windows.Forms.ComboBox();
            this.buttonBack = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.panelPreview.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // panelPreview
            // 
            this.panelPreview.Controls.Add(this.labelPreview1);
            this.panelPreview.Controls.Add(this.labelPreview2);
            this.panelPreview.Dock = System.Windows.Forms.DockStyle.Top;
            this.panelPreview.Location = new System.Drawing.Point(0, 0);
            this.panelPreview.Name = "panelPreview";
            this.panelPreview.Size = new System.Drawing.Size(383, 56);
            this.panelPreview.TabIndex = 0;
            // 
            // labelPreview1
            // 
            this.labelPreview1.AutoSize = true;
            this.labelPreview1.Location = new System.Drawing.Point(6, 4);
            this.labelPreview1.Name = "labelPreview1";
            this.labelPreview1.TabIndex = 0;
            // 
            // labelPreview2
            // 
            this.labelPreview2.AutoSize = true;
            this.labelPreview2.Location = new System.Drawing.Point(6, 20);
            this.labelPreview2.Name = "labelPreview2";
            this.labelPreview2.TabIndex = 1;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 3;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 120F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.Controls.Add(this.labelSystemName1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.textBoxSystemName1, 1, 0);
            this.tableLayoutPanel1.Controls.Add(this.buttonSystemFont1, 2, 0);
            this.tableLayoutPanel1.Controls.Add(this.labelSystemName2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.textBoxSystemName2, 1, 1);
            this.tableLayoutPanel1.Controls.Add(this.buttonSystemFont2, 2, 1);
            this.tableLayoutPanel1.Controls.Add(this.labelSystemColor, 0, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonSystemForeColor, 1, 2);
            this.tableLayoutPanel1.Controls.Add(this.buttonSystemBackColor, 2, 2);
            this.tableLayoutPanel1.Controls.Add(this.labelBasicColor, 0, 3);
            this.tableLayoutPanel1.Controls.Add(this.buttonBasicForeColor, 1, 3);
            this.tableLayoutPanel1.Controls.Add(this.buttonBasicBackColor, 2, 3);
            this.tableLayoutPanel1.Controls.Add(this.labelLargeFontTitle, 0, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelLargeFont, 1, 4);
            this.tableLayoutPanel1.Controls.Add(this.buttonLargeFont, 2, 4);
            this.tableLayoutPanel1.Controls.Add(this.labelSmallFontTitle, 0, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelSmallFont, 1, 5);
            this.tableLayoutPanel1.Controls.Add(this.buttonSmallFont, 2, 5);
            this.tableLayoutPanel1.Controls.Add(this.labelButtonFontTitle, 0, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelButtonFont, 1, 6);
            this.tableLayoutPanel1.Controls.Add(this.buttonButtonFont, 2, 6);
            this.tableLayoutPanel1.Controls.Add(this.labelMenu1, 0, 7);
            this.tableLayoutPanel1.Controls.Add(this.textBoxMenu1, 1, 7);
            this.tableLayoutPanel1.Controls.Add(this.labelMenu2, 0, 8);
            this.tableLayoutPanel1.Controls.Add(this.textBoxMenu2, 1, 8);
            this.tableLayoutPanel1.Controls.Add(this.labelMenu3, 0, 9);
            this.tableLayoutPanel1.Controls.Add(this.textBoxMenu3, 1, 9);
            this.tableLayoutPanel1.Controls.Add(this.labelMenu4, 0, 10);
            this.tableLayoutPanel1.Controls.Add(this.textBoxMenu4, 1, 10);
            this.tableLayoutPanel1.Controls.Add(this.labelMenu5, 0, 11);
            this.tableLayoutPanel1.Controls.Add(this.textBoxMenu5, 1, 11);
            this.tableLayoutPanel1.Controls.Add(this.labelMenu6, 0, 12);
            this.tableLayoutPanel1.Controls.Add(this.textBoxMenu6, 1, 12);
            this.tableLayoutPanel1.Controls.Add(this.labelMenu7, 0, 13);
            this.tableLayoutPanel1.Controls.Add(this.textBoxMenu7, 1, 13);
            this.tableLayoutPanel1.Controls.Add(this.labelMenu8, 0, 14);
            this.tableLayoutPanel1.Controls.Add(this.textBoxMenu8, 1, 14);
            this.tableLayoutPanel1.Controls.Add(this.labelA1Cell1, 0, 15);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxA1Cell1, 1, 15);
            this.tableLayoutPanel1.Controls.Add(this.labelA1Cell2, 0, 16);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxA1Cell2, 1, 16);
            this.tableLayoutPanel1.Controls.Add(this.labelA1Cell3, 0, 17);
            this.tableLayoutPanel1.Controls.Add(this.comboBoxA1Cell3, 1, 17);
            this.tableLayoutPanel1.Location = new System.Drawing.Point(0, 60);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 18;
            this.tableLayoutPanel1.Size = new System.Drawing.Size(383, 560);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // labelSystemName1
            // 
            this.labelSystemName1.AutoSize = true;
            this.labelSystemName1.Name = "labelSystemName1";
            this.labelSystemName1.Text = "システム名1";
            // 
            // textBoxSystemName1
            // 
            this.textBoxSystemName1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSystemName1.Name = "textBoxSystemName1";
            this.textBoxSystemName1.TabIndex = 0;
            this.textBoxSystemName1.TextChanged += new System.EventHandler(this.TextBoxSystemName_TextChanged);
            // 
            // buttonSystemFont1
            // 
            this.buttonSystemFont1.Name = "buttonSystemFont1";
            this.buttonSystemFont1.TabIndex = 1;
            this.buttonSystemFont1.Text = "フォント";
            this.buttonSystemFont1.Click += new System.EventHandler(this.ButtonFont_Click);
            // 
            // labelSystemName2
            // 
            this.labelSystemName2.AutoSize = true;
            this.labelSystemName2.Name = "labelSystemName2";
            this.labelSystemName2.Text = "システム名2";
            // 
            // textBoxSystemName2
            // 
            this.textBoxSystemName2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxSystemName2.Name = "textBoxSystemName2";
            this.textBoxSystemName2.TabIndex = 2;
            this.textBoxSystemName2.TextChanged += new System.EventHandler(this.TextBoxSystemName_TextChanged);
            // 
            // buttonSystemFont2
            // 
            this.buttonSystemFont2.Name = "buttonSystemFont2";
            this.buttonSystemFont2.TabIndex = 3;
            this.buttonSystemFont2.Text = "フォント";
            this.buttonSystemFont2.Click += new System.EventHandler(this.ButtonFont_Click);
            // 
            // labelSystemColor
            // 
            this.labelSystemColor.AutoSize = true;
            this.labelSystemColor.Name = "labelSystemColor";
            this.labelSystemColor.Text = "システム名の色";
            // 
            // buttonSystemForeColor
            // 
            this.buttonSystemForeColor.Name = "buttonSystemForeColor";
            this.buttonSystemForeColor.TabIndex = 4;
            this.buttonSystemForeColor.Text = "文字色";
            this.buttonSystemForeColor.Click += new System.EventHandler(this.ButtonColor_Click);
            // 
            // buttonSystemBackColor
            // 
            this.buttonSystemBackColor.Name = "buttonSystemBackColor";
            this.buttonSystemBackColor.TabIndex = 5;
            this.buttonSystemBackColor.Text = "背景色";
            this.buttonSystemBackColor.Click += new System.EventHandler(this.ButtonColor_Click);
            // 
            // labelBasicColor
            // 
            this.labelBasicColor.AutoSize = true;
            this.labelBasicColor.Name = "labelBasicColor";
            this.labelBasicColor.Text = "ボックスの色";
            // 
            // buttonBasicForeColor
            // 
            this.buttonBasicForeColor.Name = "buttonBasicForeColor";
            this.buttonBasicForeColor.TabIndex = 6;
            this.buttonBasicForeColor.Text = "文字色";
            this.buttonBasicForeColor.Click += new System.EventHandler(this.ButtonColor_Click);
            // 
            // buttonBasicBackColor
            // 
            this.buttonBasicBackColor.Name = "buttonBasicBackColor";
            this.buttonBasicBackColor.TabIndex = 7;
            this.buttonBasicBackColor.Text = "背景色";
            this.buttonBasicBackColor.Click += new System.EventHandler(this.ButtonColor_Click);
            // 
            // labelLargeFontTitle
            // 
            this.labelLargeFontTitle.AutoSize = true;
            this.labelLargeFontTitle.Name = "labelLargeFontTitle";
            this.labelLargeFontTitle.Text = "大きいフォント";
            // 
            // labelLargeFont
            // 
            this.labelLargeFont.AutoSize = true;
            this.labelLargeFont.Name = "labelLargeFont";
            // 
            // buttonLargeFont
            // 
            this.buttonLargeFont.Name = "buttonLargeFont";
            this.buttonLargeFont.TabIndex = 8;
            this.buttonLargeFont.Text = "変更";
            this.buttonLargeFont.Click += new System.EventHandler(this.ButtonFont_Click);
            // 
            // labelSmallFontTitle
            // 
            this.labelSmallFontTitle.AutoSize = true;
            this.labelSmallFontTitle.Name = "labelSmallFontTitle";
            this.labelSmallFontTitle.Text = "小さいフォント";
            // 
            // labelSmallFont
            // 
            this.labelSmallFont.AutoSize = true;
            this.labelSmallFont.Name = "labelSmallFont";
            // 
            // buttonSmallFont
            // 
            this.buttonSmallFont.Name = "buttonSmallFont";
            this.buttonSmallFont.TabIndex = 9;
            this.buttonSmallFont.Text = "変更";
            this.buttonSmallFont.Click += new System.EventHandler(this.ButtonFont_Click);
            // 
            // labelButtonFontTitle
            // 
            this.labelButtonFontTitle.AutoSize = true;
            this.labelButtonFontTitle.Name = "labelButtonFontTitle";
            this.labelButtonFontTitle.Text = "ボタンのフォント";
            // 
            // labelButtonFont
            // 
            this.labelButtonFont.AutoSize = true;
            this.labelButtonFont.Name = "labelButtonFont";
            // 
            // buttonButtonFont
            // 
            this.buttonButtonFont.Name = "buttonButtonFont";
            this.buttonButtonFont.TabIndex = 10;
            this.buttonButtonFont.Text = "変更";
            this.buttonButtonFont.Click += new System.EventHandler(this.ButtonFont_Click);
            // 
            // labelMenu1
            // 
            this.labelMenu1.AutoSize = true;
            this.labelMenu1.Name = "labelMenu1";
            this.labelMenu1.Text = "基本データ1";
            // 
            // textBoxMenu1
            // 
            this.textBoxMenu1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMenu1.Name = "textBoxMenu1";
            this.textBoxMenu1.TabIndex = 11;
            // 
            // labelMenu2
            // 
            this.labelMenu2.AutoSize = true;
            this.labelMenu2.Name = "labelMenu2";
            this.labelMenu2.Text = "基本データ2";
            // 
            // textBoxMenu2
            // 
            this.textBoxMenu2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMenu2.Name = "textBoxMenu2";
            this.textBoxMenu2.TabIndex = 12;
            // 
            // labelMenu3
            // 
            this.labelMenu3.AutoSize = true;
            this.labelMenu3.Name = "labelMenu3";
            this.labelMenu3.Text = "基本データ3";
            // 
            // textBoxMenu3
            // 
            this.textBoxMenu3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMenu3.Name = "textBoxMenu3";
            this.textBoxMenu3.TabIndex = 13;
            // 
            // labelMenu4
            // 
            this.labelMenu4.AutoSize = true;
            this.labelMenu4.Name = "labelMenu4";
            this.labelMenu4.Text = "マスターデータ";
            // 
            // textBoxMenu4
            // 
            this.textBoxMenu4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMenu4.Name = "textBoxMenu4";
            this.textBoxMenu4.TabIndex = 14;
            // 
            // labelMenu5
            // 
            this.labelMenu5.AutoSize = true;
            this.labelMenu5.Name = "labelMenu5";
            this.labelMenu5.Text = "出力テンプレート";
            // 
            // textBoxMenu5
            // 
            this.textBoxMenu5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMenu5.Name = "textBoxMenu5";
            this.textBoxMenu5.TabIndex = 15;
            // 
            // labelMenu6
            // 
            this.labelMenu6.AutoSize = true;
            this.labelMenu6.Name = "labelMenu6";
            this.labelMenu6.Text = "エクセル出力";
            // 
            // textBoxMenu6
            // 
            this.textBoxMenu6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMenu6.Name = "textBoxMenu6";
            this.textBoxMenu6.TabIndex = 16;
            // 
            // labelMenu7
            // 
            this.labelMenu7.AutoSize = true;
            this.labelMenu7.Name = "labelMenu7";
            this.labelMenu7.Text = "シートマスターデータ";
            // 
            // textBoxMenu7
            // 
            this.textBoxMenu7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMenu7.Name = "textBoxMenu7";
            this.textBoxMenu7.TabIndex = 17;
            // 
            // labelMenu8
            // 
            this.labelMenu8.AutoSize = true;
            this.labelMenu8.Name = "labelMenu8";
            this.labelMenu8.Text = "業務カスタマイズ";
            // 
            // textBoxMenu8
            // 
            this.textBoxMenu8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxMenu8.Name = "textBoxMenu8";
            this.textBoxMenu8.TabIndex = 18;
            // 
            // labelA1Cell1
            // 
            this.labelA1Cell1.AutoSize = true;
            this.labelA1Cell1.Name = "labelA1Cell1";
            this.labelA1Cell1.Text = "基本データ1 A1セル";
            // 
            // comboBoxA1Cell1
            // 
            this.comboBoxA1Cell1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxA1Cell1.Name = "comboBoxA1Cell1";
            this.comboBoxA1Cell1.TabIndex = 19;
            // 
            // labelA1Cell2
            // 
            this.labelA1Cell2.AutoSize = true;
            this.labelA1Cell2.Name = "labelA1Cell2";
            this.labelA1Cell2.Text = "基本データ2 A1セル";
            // 
            // comboBoxA1Cell2
            // 
            this.comboBoxA1Cell2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxA1Cell2.Name = "comboBoxA1Cell2";
            this.comboBoxA1Cell2.TabIndex = 20;
            // 
            // labelA1Cell3
            // 
            this.labelA1Cell3.AutoSize = true;
            this.labelA1Cell3.Name = "labelA1Cell3";
            this.labelA1Cell3.Text = "基本データ3 A1セル";
            // 
            // comboBoxA1Cell3
            // 
            this.comboBoxA1Cell3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxA1Cell3.Name = "comboBoxA1Cell3";
            this.comboBoxA1Cell3.TabIndex = 21;
            // 
            // buttonBack
            // 
            this.buttonBack.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonBack.AutoSize = true;
            this.buttonBack.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBack.Location = new System.Drawing.Point(213, 630);
            this.buttonBack.Name = "buttonBack";
            this.buttonBack.Size = new System.Drawing.Size(80, 32);
            this.buttonBack.TabIndex = 22;
            this.buttonBack.Text = "戻す";
            this.buttonBack.Click += new System.EventHandler(this.ButtonBack_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.AutoSize = true;
            this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSave.Location = new System.Drawing.Point(299, 630);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(80, 32);
            this.buttonSave.TabIndex = 23;
            this.buttonSave.Text = "保存";
            this.buttonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // UCCustomizeR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.panelPreview);
            this.Controls.Add(this.buttonBack);
            this.Controls.Add(this.buttonSave);
            this.Name = "UCCustomizeR";
            this.Size = new System.Drawing.Size(383, 668);
            this.panelPreview.ResumeLayout(false);
            this.panelPreview.PerformLayout();
            this.tableLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
