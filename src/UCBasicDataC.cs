/*
 * Panel that edits the column settings of one basic data set. On Load, SetTableLayout reads the
 * rows for BasicDataNumber from DB into columnTable and builds a grid with one name label, one
 * format combo box and a set of check boxes per row. Every control change is written straight back
 * into columnTable. The three buttons raise DataEditEvent, ResettingEvent and SaveSettingEvent
 * with the number and that same table; nothing is persisted here.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cornucopia
{
    /// <summary>
    /// 基本データの項目設定（形式・更新キー・検索・ドロップダウン・削除）
    /// </summary>
    public class UCBasicDataC : UCPanel
    {
        public delegate void BasicDataEventHandler(object sender, BasicDataEventArgs e);

        /// <summary>
        /// Columns refers to the panel's live columnTable rather than a copy, so a subscriber sees
        /// edits that are not yet saved.
        /// </summary>
        public class BasicDataEventArgs : EventArgs
        {
            public int BasicDataNumber;
            public DataTable Columns;
        }

        /// <summary>データ編集（変更・削除用のファイルをダウンロード）</summary>
        public event BasicDataEventHandler DataEditEvent;

        /// <summary>設定保存</summary>
        public event BasicDataEventHandler SaveSettingEvent;

        /// <summary>元に戻す</summary>
        public event BasicDataEventHandler ResettingEvent;

        /// <summary>基本データ番号</summary>
        public int BasicDataNumber;

        /// <summary>
        /// 画面で編集中の項目設定（BasicDataColumns の行）
        /// </summary>
        private DataTable columnTable;

        private System.ComponentModel.IContainer components = null;
        private Button buttonMenuName;
        private TableLayoutPanel tableLayoutPanel1;
        private Button buttonDataEdit;
        private Button buttonReset;
        private Button buttonSave;

        /// <summary>
        /// The basic colors and the large font apply only to the title button; SetSmallFont sets
        /// the grid font and SetButtonFont sets the font of the three buttons.
        /// </summary>
        protected override void SetBasicForeColor(Color color)
        {
            buttonMenuName.ForeColor = color;
        }

        protected override void SetBasicBackColor(Color color)
        {
            buttonMenuName.BackColor = color;
        }

        protected override void SetMenuTitle(string title)
        {
            buttonMenuName.Text = title;
        }

        protected override void SetLargeFont(Font font)
        {
            buttonMenuName.Font = font;
        }

        protected override void SetSmallFont(Font font)
        {
            tableLayoutPanel1.Font = font;
        }

        protected override void SetButtonFont(Font font)
        {
            buttonDataEdit.Font = font;
            buttonReset.Font = font;
            buttonSave.Font = font;
        }

        public UCBasicDataC()
        {
            InitializeComponent();
        }

        private void UCBasicDataC_Load(object sender, EventArgs e)
        {
            // Building the grid on Load rather than in the constructor lets an owner set
            // BasicDataNumber after creating the panel.
            SetTableLayout();
        }

        /// <summary>
        /// 項目設定の一覧を表示する
        /// </summary>
        public void SetTableLayout()
        {
            // Replacing columnTable discards any unsaved edits, so calling this method again
            // reloads the settings from DB.
            columnTable = DB.getBasicDataColumns(BasicDataNumber, true);

            tableLayoutPanel1.SuspendLayout();
            tableLayoutPanel1.Controls.Clear();
            // One extra row holds the header labels; data row i sits in layout row i + 1.
            tableLayoutPanel1.RowCount = columnTable.Rows.Count + 1;
            string[] titles = { "項目名", "形式", "更新キー", "検索", "ドロップダウン", "削除" };
            for (int i = 0; i < titles.Length; i++)
            {
                tableLayoutPanel1.Controls.Add(new Label() { Text = titles[i], AutoSize = true }, i, 0);
            }

            for (int i = 0; i < columnTable.Rows.Count; i++)
            {
                DataRow dr = columnTable.Rows[i];
                tableLayoutPanel1.Controls.Add(new Label() { Text = dr[(int)BasicDataColumnRow.ColumnName].ToString(), AutoSize = true }, 0, i + 1);

                ComboBox format = new ComboBox() { DropDownStyle = ComboBoxStyle.DropDownList, Width = 70 };
                format.Items.AddRange(new object[] { "テキスト", "日付" });
                // The selection is set before the handler is attached, so the initial fill does
                // not write back. A stored value other than the two choices leaves nothing
                // selected.
                format.SelectedItem = dr[(int)BasicDataColumnRow.Format].ToString();
                // Tag holds the DataRow field index that ColumnSetting_Changed writes to.
                format.Tag = (int)BasicDataColumnRow.Format;
                format.SelectedIndexChanged += ColumnSetting_Changed;
                tableLayoutPanel1.Controls.Add(format, 1, i + 1);

                // One check box is made per field from UpdateKey to DeleteFlag and placed in
                // layout column field - 1, so the header order must follow the field order.
                for (int column = (int)BasicDataColumnRow.UpdateKey; column <= (int)BasicDataColumnRow.DeleteFlag; column++)
                {
                    CheckBox check = new CheckBox() { Checked = (bool)dr[column], Tag = column, AutoSize = true };
                    check.CheckedChanged += ColumnSetting_Changed;
                    tableLayoutPanel1.Controls.Add(check, column - 1, i + 1);
                }
            }
            tableLayoutPanel1.ResumeLayout();
        }

        /// <summary>
        /// 画面の変更を編集中の項目設定に反映する
        /// </summary>
        private void ColumnSetting_Changed(object sender, EventArgs e)
        {
            Control control = (Control)sender;
            // Subtracting 1 undoes the header offset: a control in layout row 3 edits columnTable
            // row 2.
            DataRow dr = columnTable.Rows[tableLayoutPanel1.GetRow(control) - 1];
            if (control is CheckBox)
            {
                dr[(int)control.Tag] = ((CheckBox)control).Checked;
            }
            else
            {
                // The combo box stores its displayed text, "テキスト" or "日付", rather than an index.
                dr[(int)control.Tag] = control.Text;
            }
        }

        private BasicDataEventArgs CreateEventArgs()
        {
            BasicDataEventArgs args = new BasicDataEventArgs();
            args.BasicDataNumber = BasicDataNumber;
            args.Columns = columnTable;
            return args;
        }

        private void ButtonDataEdit_Click(object sender, EventArgs e)
        {
            DataEditEvent(this, CreateEventArgs());
        }

        private void ButtonReset_Click(object sender, EventArgs e)
        {
            ResettingEvent(this, CreateEventArgs());
        }

        private void ButtonSave_Click(object sender, EventArgs e)
        {
            SaveSettingEvent(this, CreateEventArgs());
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

        private void InitializeComponent()
        {
            this.buttonMenuName = new System.Windows.Forms.Button();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.buttonDataEdit = new System.Windows.Forms.Button();
            this.buttonReset = new System.Windows.Forms.Button();
            this.buttonSave = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // buttonMenuName
            // 
            this.buttonMenuName.AutoSize = true;
            this.buttonMenuName.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonMenuName.BackColor = System.Drawing.Color.SteelBlue;
            this.buttonMenuName.Dock = System.Windows.Forms.DockStyle.Top;
            this.buttonMenuName.FlatAppearance.BorderSize = 0;
            this.buttonMenuName.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMenuName.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F, System.Drawing.FontStyle.Bold);
            this.buttonMenuName.ForeColor = System.Drawing.Color.White;
            this.buttonMenuName.Location = new System.Drawing.Point(0, 0);
            this.buttonMenuName.Name = "buttonMenuName";
            this.buttonMenuName.Size = new System.Drawing.Size(425, 22);
            this.buttonMenuName.TabIndex = 0;
            this.buttonMenuName.Text = "基本データ";
            this.buttonMenuName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMenuName.UseVisualStyleBackColor = false;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tableLayoutPanel1.AutoScroll = true;
            this.tableLayoutPanel1.ColumnCount = 6;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(4, 30);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.Size = new System.Drawing.Size(417, 340);
            this.tableLayoutPanel1.TabIndex = 1;
            // 
            // buttonDataEdit
            // 
            this.buttonDataEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonDataEdit.AutoSize = true;
            this.buttonDataEdit.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDataEdit.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            this.buttonDataEdit.Location = new System.Drawing.Point(4, 380);
            this.buttonDataEdit.Name = "buttonDataEdit";
            this.buttonDataEdit.Size = new System.Drawing.Size(75, 23);
            this.buttonDataEdit.TabIndex = 2;
            this.buttonDataEdit.Text = "データ編集";
            this.buttonDataEdit.Click += new System.EventHandler(this.ButtonDataEdit_Click);
            // 
            // buttonReset
            // 
            this.buttonReset.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonReset.AutoSize = true;
            this.buttonReset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonReset.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            this.buttonReset.Location = new System.Drawing.Point(266, 380);
            this.buttonReset.Name = "buttonReset";
            this.buttonReset.Size = new System.Drawing.Size(75, 23);
            this.buttonReset.TabIndex = 3;
            this.buttonReset.Text = "元に戻す";
            this.buttonReset.Click += new System.EventHandler(this.ButtonReset_Click);
            // 
            // buttonSave
            // 
            this.buttonSave.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSave.AutoSize = true;
            this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSave.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            this.buttonSave.Location = new System.Drawing.Point(346, 380);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 4;
            this.buttonSave.Text = "設定保存";
            this.buttonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // UCBasicDataC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.tableLayoutPanel1);
            this.Controls.Add(this.buttonMenuName);
            this.Controls.Add(this.buttonDataEdit);
            this.Controls.Add(this.buttonReset);
            this.Controls.Add(this.buttonSave);
            this.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.Name = "UCBasicDataC";
            this.Size = new System.Drawing.Size(425, 410);
            this.Load += new System.EventHandler(this.UCBasicDataC_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
