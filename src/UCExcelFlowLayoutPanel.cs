/*
 * A single filter row that builds a SQL condition on one column of a BasicData table. The owner
 * first calls setBasicDataNumber or SetFirstCellPanel, then SetComboBox with the column rows.
 * Picking a column runs SetSearchDropBox, which loads candidate values from DB and narrows them by
 * A1Value. In first-cell mode the column chooser is hidden and the column is fixed to ColumnNo 1.
 * Add, delete and value-selection actions are only passed on as events, so the owner creates and
 * removes rows, and GetRefineWhereText turns the chosen column and value into a WHERE fragment.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace Cornucopia
{
    /// <summary>
    /// 基本データの絞り込み条件1行（検索項目と値）。
    /// 1行目（A1セル）の場合は、A1セルに出力するカラム（ColumnNo = 1）の値を選択する。
    /// </summary>
    public class UCExcelFlowLayoutPanel : UserControl
    {
        /// <summary>
        /// Raised with this row as sender, either from the "＋" button or from ClickButtonAdd; the
        /// row itself adds nothing.
        /// </summary>
        public event EventHandler addUcPanelEvent;
        public event EventHandler delUcPanelEvent;
        /// <summary>
        /// Raised only when a value is picked from the list; typed text does not raise it, because
        /// only SelectedIndexChanged is wired.
        /// </summary>
        public event EventHandler selectedIndexChangeEvent;

        /// <summary>
        /// A1セルで選択された値（ドロップダウンの候補をこの値の行に絞る）
        /// </summary>
        public string A1Value = "";

        /// <summary>
        /// Number appended to "BasicData" to form the table name in every dropdown query.
        /// </summary>
        private int basicDataNumber;
        /// <summary>
        /// Set only by SetFirstCellPanel; when true, the column is fixed to Column1 and matching is
        /// exact instead of partial.
        /// </summary>
        private bool firstCellPanel = false;

        /// <summary>
        /// 検索項目（BasicDataColumns の行）
        /// </summary>
        private DataTable columnTable = new DataTable();

        private Label labelItem;
        private ComboBox comboBoxItem;
        private ComboBox comboBoxValue;
        private Button buttonAdd;
        private Button buttonDel;

        public UCExcelFlowLayoutPanel()
        {
            InitializeComponent();
        }

        public void setBasicDataNumber(int number)
        {
            basicDataNumber = number;
        }

        /// <summary>
        /// 検索項目のコンボボックスを設定する
        /// </summary>
        public void SetComboBox(DataTable table)
        {
            // Kept so GetSelectedColumn can map a combo index back to a row: the blank entry sits
            // at index 0, so combo item i+1 is row i.
            columnTable = table;
            comboBoxItem.Items.Clear();
            // The leading blank entry means "no column"; selecting it makes GetSelectedColumn
            // return null.
            comboBoxItem.Items.Add("");
            foreach (DataRow dr in table.Rows)
            {
                comboBoxItem.Items.Add(dr[(int)BasicDataColumnRow.ColumnName].ToString());
            }
        }

        /// <summary>
        /// A1セルの行にする
        /// </summary>
        public void SetFirstCellPanel(int number)
        {
            basicDataNumber = number;
            firstCellPanel = true;
            comboBoxItem.Visible = false;
            labelItem.Visible = true;
            buttonVisible(false, false);
        }

        /// <summary>
        /// A1セルのカラムの値をドロップダウンに設定する
        /// </summary>
        public void SetA1CellComboBoxDropDown()
        {
            // The label shows the name of the column row whose ColumnNo is 1, or the default text
            // when no such row exists.
            DataRow[] a1Column = DB.getBasicDataColumns(basicDataNumber, false).Select("ColumnNo = 1");
            labelItem.Text = a1Column.Length > 0 ? a1Column[0][(int)BasicDataColumnRow.ColumnName].ToString() : "A1セル";
            SetDropDownItems("select distinct Column1 from BasicData" + basicDataNumber + " where Column1 <> '' order by Column1");
        }

        /// <summary>
        /// 検索項目のカラムの値をドロップダウンに設定する（ドロップダウン指定のカラムのみ）
        /// </summary>
        public void SetSearchDropBox()
        {
            DataRow column = GetSelectedColumn();
            // Columns without the dropdown flag get an empty candidate list, but free text can
            // still be typed.
            if (column == null || !(bool)column[(int)BasicDataColumnRow.DropDownCheck])
            {
                SetDropDownItems(null);
                return;
            }
            string columnName = GetTableColumnName(column[(int)BasicDataColumnRow.ColumnNo].ToString());
            string sql = "select distinct " + columnName + " from BasicData" + basicDataNumber + " where " + columnName + " <> ''";
            // Restricts candidates to rows whose Column1 equals the chosen first-cell value;
            // single quotes are doubled for the SQL literal, so "it's" becomes 'it''s'.
            if (A1Value != "")
            {
                sql += " and Column1 = '" + A1Value.Replace("'", "''") + "'";
            }
            SetDropDownItems(sql + " order by " + columnName);
        }

        public string GetSearchItemName()
        {
            // The first-cell row reports no item name because its column is fixed and not chosen.
            return firstCellPanel ? "" : comboBoxItem.Text;
        }

        public string GetColumnNo()
        {
            if (firstCellPanel)
            {
                return "1";
            }
            DataRow column = GetSelectedColumn();
            return column == null ? "" : column[(int)BasicDataColumnRow.ColumnNo].ToString();
        }

        public string GetRefineKey()
        {
            return comboBoxValue.Text;
        }

        /// <summary>
        /// 絞り込み条件のSQL（A1セルは一致、テキストは部分一致、日付は前方一致）
        /// </summary>
        public string GetRefineWhereText()
        {
            string columnNo = GetColumnNo();
            // An empty result tells the caller to skip this row, either because no column is
            // chosen or because the value is empty.
            if (columnNo == "" || GetRefineKey() == "")
            {
                return "";
            }
            string columnName = GetTableColumnName(columnNo);
            string value = GetRefineKey().Replace("'", "''");
            if (firstCellPanel)
            {
                return columnName + " = '" + value + "'";
            }
            // Example for ColumnNo 3 and value "ab": a column in the "日付" format gives Column3
            // like 'ab%', any other column gives Column3 like '%ab%', and the first-cell row gives
            // Column1 = 'ab'.
            if (GetSelectedColumn()[(int)BasicDataColumnRow.Format].ToString() == "日付")
            {
                return columnName + " like '" + value + "%'";
            }
            return columnName + " like '%" + value + "%'";
        }

        /// <summary>
        /// 検索項目を選択する
        /// </summary>
        public void SetSearchItem(string itemName)
        {
            // An unknown name gives IndexOf -1, which is clamped to 0 (the blank entry); the index
            // change also refreshes the value candidates.
            comboBoxItem.SelectedIndex = Math.Max(comboBoxItem.Items.IndexOf(itemName), 0);
        }

        /// <summary>
        /// 値を設定する（候補にあれば選択する）
        /// </summary>
        public void SetComboboxText(string text)
        {
            // If there is an exact candidate match, it is selected; otherwise the text is set
            // directly, which works because this combo is not DropDownList.
            int index = comboBoxValue.Items.IndexOf(text);
            if (index >= 0)
            {
                comboBoxValue.SelectedIndex = index;
            }
            else
            {
                comboBoxValue.Text = text;
            }
        }

        public void ClearText()
        {
            // The selection is cleared first and then the text, so neither a selected item nor
            // typed text remains.
            comboBoxValue.SelectedIndex = -1;
            comboBoxValue.Text = "";
        }

        /// <summary>
        /// 行追加ボタンを押したときと同じ処理を行う
        /// </summary>
        public void ClickButtonAdd()
        {
            ButtonAdd_Click(this, EventArgs.Empty);
        }

        public void buttonVisible(bool addVisible, bool delVisible)
        {
            buttonAdd.Visible = addVisible;
            buttonDel.Visible = delVisible;
        }

        private DataRow GetSelectedColumn()
        {
            // Covers the blank entry (0) and no selection (-1).
            if (comboBoxItem.SelectedIndex <= 0)
            {
                return null;
            }
            return columnTable.Rows[comboBoxItem.SelectedIndex - 1];
        }

        /// <summary>
        /// BasicDataテーブルのカラム名（-999 は登録日）
        /// </summary>
        private static string GetTableColumnName(string columnNo)
        {
            return columnNo == "-999" ? "RegistrationDate" : "Column" + columnNo;
        }

        private void SetDropDownItems(string sql)
        {
            // Clearing Items can clear the typed text, so the text is saved here and restored
            // after the list is rebuilt; a null sql only empties the list.
            string text = comboBoxValue.Text;
            comboBoxValue.Items.Clear();
            if (sql != null)
            {
                foreach (DataRow dr in DB.getDataTable(sql).Rows)
                {
                    // Only the first column of each result row becomes a candidate.
                    comboBoxValue.Items.Add(dr[0].ToString());
                }
            }
            comboBoxValue.Text = text;
        }

        private void ComboBoxItem_SelectedIndexChanged(object sender, EventArgs e)
        {
            SetSearchDropBox();
        }

        private void ComboBoxValue_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Skips raising when no handler is attached.
            if (selectedIndexChangeEvent != null)
            {
                selectedIndexChangeEvent(this, e);
            }
        }

        private void ButtonAdd_Click(object sender, EventArgs e)
        {
            if (addUcPanelEvent != null)
            {
                addUcPanelEvent(this, e);
            }
        }

        private void ButtonDel_Click(object sender, EventArgs e)
        {
            if (delUcPanelEvent != null)
            {
                delUcPanelEvent(this, e);
            }
        }

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.labelItem = new System.Windows.Forms.Label();
            this.comboBoxItem = new System.Windows.Forms.ComboBox();
            this.comboBoxValue = new System.Windows.Forms.ComboBox();
            this.buttonAdd = new System.Windows.Forms.Button();
            this.buttonDel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelItem
            // 
            this.labelItem.AutoEllipsis = true;
            this.labelItem.Location = new System.Drawing.Point(3, 8);
            this.labelItem.Name = "labelItem";
            this.labelItem.Size = new System.Drawing.Size(150, 16);
            this.labelItem.TabIndex = 0;
            this.labelItem.Text = "A1セル";
            this.labelItem.Visible = false;
            // 
            // comboBoxItem
            // 
            this.comboBoxItem.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxItem.FormattingEnabled = true;
            this.comboBoxItem.Location = new System.Drawing.Point(3, 5);
            this.comboBoxItem.Name = "comboBoxItem";
            this.comboBoxItem.Size = new System.Drawing.Size(150, 20);
            this.comboBoxItem.TabIndex = 1;
            this.comboBoxItem.SelectedIndexChanged += new System.EventHandler(this.ComboBoxItem_SelectedIndexChanged);
            // 
            // comboBoxValue
            // 
            this.comboBoxValue.FormattingEnabled = true;
            this.comboBoxValue.Location = new System.Drawing.Point(157, 5);
            this.comboBoxValue.Name = "comboBoxValue";
            this.comboBoxValue.Size = new System.Drawing.Size(150, 20);
            this.comboBoxValue.TabIndex = 2;
            this.comboBoxValue.SelectedIndexChanged += new System.EventHandler(this.ComboBoxValue_SelectedIndexChanged);
            // 
            // buttonAdd
            // 
            this.buttonAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAdd.Location = new System.Drawing.Point(311, 3);
            this.buttonAdd.Name = "buttonAdd";
            this.buttonAdd.Size = new System.Drawing.Size(24, 24);
            this.buttonAdd.TabIndex = 3;
            this.buttonAdd.Text = "＋";
            this.buttonAdd.UseVisualStyleBackColor = true;
            this.buttonAdd.Click += new System.EventHandler(this.ButtonAdd_Click);
            // 
            // buttonDel
            // 
            this.buttonDel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDel.Location = new System.Drawing.Point(336, 3);
            this.buttonDel.Name = "buttonDel";
            this.buttonDel.Size = new System.Drawing.Size(24, 24);
            this.buttonDel.TabIndex = 4;
            this.buttonDel.Text = "－";
            this.buttonDel.UseVisualStyleBackColor = true;
            this.buttonDel.Visible = false;
            this.buttonDel.Click += new System.EventHandler(this.ButtonDel_Click);
            // 
            // UCExcelFlowLayoutPanel
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.labelItem);
            this.Controls.Add(this.comboBoxItem);
            this.Controls.Add(this.comboBoxValue);
            this.Controls.Add(this.buttonAdd);
            this.Controls.Add(this.buttonDel);
            this.Name = "UCExcelFlowLayoutPanel";
            this.Size = new System.Drawing.Size(363, 31);
            this.ResumeLayout(false);
        }

        #endregion
    }
}
