/*
 * Shows the sheet master entries as a reorderable list and saves that order locally. Sort reads
 * every server row and replaces its SortNo with the local value when one exists for the same
 * extension-less name. It then orders the rows by SortNo, applies an optional wildcard filter and
 * fills listView1. The drag handlers move items within the list, and Button10_Click clears the
 * local table and rewrites it in the list's current order. The search buttons keep saving disabled
 * while a filter is applied, since saving writes back only the items that are listed.
 */
using System;
using System.Data;
using System.Drawing;
using System.Text.RegularExpressions;
using System.Windows.Forms;

namespace Cornucopia
{
    public class UCSheetMasterDataC : UCPanel
    {
        /// <summary>
        /// Subtracted from the control's height each time the list is resized, in Sort, SetListSize
        /// and the SizeChanged handler.
        /// </summary>
        private const int SCROLL_POSITION_HEIGHT = 115;

        private System.ComponentModel.IContainer components;

        private System.Windows.Forms.Button button10;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.Button buttonMenuName;
        private System.Windows.Forms.Button buttonSearch;
        /// <summary>
        /// Raised with the list view as sender whenever its selection changes.
        /// </summary>
        public event EventHandler ListItemClickEvent;
        private System.Windows.Forms.ComboBox comboBoxSearch;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.Button buttonAllShow;
        /// <summary>
        /// These overrides send the customized colors, title and fonts to buttonMenuName, listView1
        /// and button10.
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
            listView1.Font = font;
            buttonMenuName.Font = font;
        }
        protected override void SetSmallFont(Font font)
        {
        }
        protected override void SetButtonFont(Font font)
        {
            button10.Font = font;
        }
        public UCSheetMasterDataC()
        {
            InitializeComponent();

            // The list is filled during construction, so DB and DBLocal must already be usable
            // when this control is created.
            Sort("");
        }
        private void UCSheetMasterDataC_Load(object sender, EventArgs e)
        {
            // The list starts unfiltered, so "show all" has nothing to undo yet.
            buttonAllShow.Enabled = false;
        }
        private void UCSheetMasterDataC_SizeChanged(object sender, EventArgs e)
        {
            CommonFunctions.AdjustListViewSize(listView1, this.Width, this.Height - SCROLL_POSITION_HEIGHT);
        }
        public void Sort(string searchStr = "")
        {
            //ソート
            listView1.Items.Clear();

            // The search string is not passed to the query; filtering is done below on the display
            // names.
            DataTable dt = DB.getSheetMasterData("");

            for (int n = 0; n < dt.Rows.Count; n++)
            {
                string name2 = dt.Rows[n][(int)SheetMasterDataRow.MasterName].ToString();
                // The text after the last dot is stripped, so "Sales.xlsx" becomes "Sales" and
                // "a.b.c" becomes "a.b"; a name with no dot is left as is.
                int y = name2.LastIndexOf(".");
                if (y != -1)
                {
                    name2 = name2.Substring(0, y);
                }
                // The local SortNo overwrites the server value only in this in-memory table and
                // only when a local row exists; otherwise the server order stays.
                DataTable dtl = DBLocal.getSheetMasterData(name2);
                if (dtl.Rows.Count > 0)
                {
                    dt.Rows[n][(int)SheetMasterDataRow.SortNo] = dtl.Rows[0][(int)SheetMasterDataRow.SortNo];
                }
            }

            // An empty filter selects every row, returned in ascending SortNo order.
            DataRow[] rows = dt.Select("", "SortNo");

            for (int i = 0; i < rows.Length; i++)
            {
                string name = rows[i][(int)SheetMasterDataRow.MasterName].ToString();
                int x = name.LastIndexOf(".");
                if (x != -1)
                {
                    name = name.Substring(0, x);
                }
                if (searchStr != "")
                {
                    //検索処理（表示する拡張子なしの名前で照合する）
                    if (!new Regex("^" + Regex.Escape(searchStr).Replace("\\*", ".*") + "$").IsMatch(name))
                    {
                        continue;
                    }
                }
                string sortNo = rows[i][(int)SheetMasterDataRow.SortNo].ToString();

                listView1.Items.Add(new ListViewItem(new string[] { name, sortNo }));
            }
            CommonFunctions.AdjustListViewSize(listView1, this.Width, this.Height - SCROLL_POSITION_HEIGHT);
        }
        public void SetListSize()
        {
            CommonFunctions.AdjustListViewSize(listView1, this.Width, this.Height - SCROLL_POSITION_HEIGHT);
        }
        /// <summary>
        /// The local order is rebuilt from the visible list, top to bottom, with positions 1, 2, 3
        /// and so on.
        /// </summary>
        private void Button10_Click(object sender, System.EventArgs e)
        {
            //Local SheetMasterData削除
            DBLocal.DeleteData("SheetMasterData", "");

            for (int i = 0; i < listView1.Items.Count; i++)
            {
                //Server SheetMasterData取得
                DataTable dt2 = DB.getSheetMasterData(listView1.Items[i].Text);
                // Rows[0] needs a server row for the displayed, extension-less name; if there is
                // none, the index throws after the local table has already been cleared.
                long masterNo = (long)dt2.Rows[0][(int)SheetMasterDataRow.MasterNo];
                // The server's full name is stored, extension included; Sort strips the extension
                // again when it matches local rows.
                string name = dt2.Rows[0][(int)SheetMasterDataRow.MasterName].ToString();
                DBLocal.InsertSheetMasterData(masterNo, i + 1, name);
            }

            MessageBox.Show("保存が完了しました。");
        }
        //リストの選択
        public string SelectedListItem()
        {
            // An empty string means no item is selected.
            string selectedItem = "";
            if (listView1.SelectedItems.Count > 0)
            {
                //選択した項目を取得
                selectedItem = listView1.SelectedItems[0].Text;
            }

            return selectedItem;
        }
        private void ListView1_ItemActivate(object sender, EventArgs e)
        {
        }
        private void listView1_ItemDrag(object sender, System.Windows.Forms.ItemDragEventArgs e)
        {
            listView1.DoDragDrop(
                e.Item,
                DragDropEffects.Move);
        }

        private void listView1_DragEnter(object sender, System.Windows.Forms.DragEventArgs e)
        {
            // Only a dragged ListViewItem is accepted; any other data leaves the effect at None.
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        private void listView1_DragOver(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                Point pt = listView1.PointToClient(new Point(e.X, e.Y));
                ListViewItem item = listView1.GetItemAt(pt.X, pt.Y);
                if (item != null)
                {
                    // With MultiSelect off, selecting the item under the cursor moves the
                    // highlight and marks the drop position.
                    item.Selected = true;
                }
            }
        }

        private void listView1_DragDrop(object sender, System.Windows.Forms.DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                ListViewItem dragItem = (ListViewItem)e.Data.GetData(typeof(ListViewItem));

                Point pt = listView1.PointToClient(new Point(e.X, e.Y));
                ListViewItem insertPosItem = listView1.GetItemAt(pt.X, pt.Y);
                // With A,B,C,D, dragging B (index 1) onto D (index 3) gives 4, so the copy goes to
                // the end and removing B leaves A,C,D,B. Dragging D onto B gives 1 and ends as
                // A,D,B,C. Dropping on empty space appends the item.
                int insertPos = listView1.Items.IndexOf(insertPosItem);
                if (insertPos == -1)
                {
                    insertPos = listView1.Items.Count;
                }
                else if (insertPos > dragItem.Index)
                {
                    insertPos++;
                }

                // A new item is built, so only the text, the second subitem and the checked state
                // are carried over.
                ListViewItem addItem = listView1.Items.Insert(insertPos, dragItem.Text);
                addItem.SubItems.Add(dragItem.SubItems[1].Text);
                addItem.Checked = dragItem.Checked;
                addItem.Selected = true;

                // Removal is by reference, so the index shift caused by the insert does not
                // matter.
                listView1.Items.Remove(dragItem);
            }
        }

        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItemClickEvent(sender, e);
        }
        public ListView GetListView()
        {
            return listView1;
        }
        private void buttonSearch_Click(object sender, EventArgs e)
        {
            //検索処理
            if (comboBoxSearch.Text != "")
            {
                Sort(comboBoxSearch.Text);
                buttonAllShow.Enabled = true;
                // Saving now would write only the matching items after deleting every local row,
                // so it stays off until the full list is shown again.
                button10.Enabled = false;
                //履歴に未登録なら追加
                if (!comboBoxSearch.Items.Contains(comboBoxSearch.Text))
                {
                    comboBoxSearch.Items.Add(comboBoxSearch.Text);
                }
            }
            else
            {
                Sort();
                buttonAllShow.Enabled = false;
                button10.Enabled = true;
            }
        }
        private void buttonAllShow_Click(object sender, EventArgs e)
        {
            Sort();
            buttonAllShow.Enabled = false;
            button10.Enabled = true;
        }
        private void comboBoxSearch_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter runs the same path as clicking the search button.
            if (e.KeyData == Keys.Enter)
            {
                //キーが押されたとき
                buttonSearch.PerformClick();
            }
        }
        public void ClearSearchText()
        {
            // "**" becomes ".*.*", which matches every name, but the list is only refreshed when
            // Sort runs next.
            comboBoxSearch.Text = "**";
        }
        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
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
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を 
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.button10 = new System.Windows.Forms.Button();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.buttonMenuName = new System.Windows.Forms.Button();
            this.buttonSearch = new System.Windows.Forms.Button();
            this.comboBoxSearch = new System.Windows.Forms.ComboBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonAllShow = new System.Windows.Forms.Button();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // button10
            // 
            this.button10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button10.AutoSize = true;
            this.button10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            this.button10.ForeColor = System.Drawing.Color.Black;
            this.button10.Location = new System.Drawing.Point(360, 384);
            this.button10.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(61, 23);
            this.button10.TabIndex = 2;
            this.button10.Text = "設定保存";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.Button10_Click);
            // 
            // listView1
            // 
            this.listView1.AllowDrop = true;
            this.listView1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.listView1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F, System.Drawing.FontStyle.Bold);
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(0, 85);
            this.listView1.Margin = new System.Windows.Forms.Padding(5);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(421, 285);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ItemActivate += new System.EventHandler(this.ListView1_ItemActivate);
            this.listView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView1_ItemDrag);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.ListView1_SelectedIndexChanged);
            this.listView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView1_DragDrop);
            this.listView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView1_DragEnter);
            this.listView1.DragOver += new System.Windows.Forms.DragEventHandler(this.listView1_DragOver);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 350;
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
            this.buttonMenuName.TabIndex = 3;
            this.buttonMenuName.Text = "シートマスターデータ";
            this.buttonMenuName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMenuName.UseVisualStyleBackColor = false;
            // 
            // buttonSearch
            // 
            this.buttonSearch.AutoSize = true;
            this.buttonSearch.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonSearch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSearch.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            this.buttonSearch.ForeColor = System.Drawing.Color.Black;
            this.buttonSearch.Location = new System.Drawing.Point(4, 3);
            this.buttonSearch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonSearch.Name = "buttonSearch";
            this.buttonSearch.Size = new System.Drawing.Size(39, 23);
            this.buttonSearch.TabIndex = 4;
            this.buttonSearch.Text = "検索";
            this.buttonSearch.UseVisualStyleBackColor = false;
            this.buttonSearch.Click += new System.EventHandler(this.buttonSearch_Click);
            // 
            // comboBoxSearch
            // 
            this.comboBoxSearch.FormattingEnabled = true;
            this.comboBoxSearch.Location = new System.Drawing.Point(51, 3);
            this.comboBoxSearch.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.comboBoxSearch.Name = "comboBoxSearch";
            this.comboBoxSearch.Size = new System.Drawing.Size(225, 20);
            this.comboBoxSearch.TabIndex = 5;
            this.comboBoxSearch.KeyDown += new System.Windows.Forms.KeyEventHandler(this.comboBoxSearch_KeyDown);
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.buttonSearch);
            this.flowLayoutPanel1.Controls.Add(this.comboBoxSearch);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 38);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(418, 39);
            this.flowLayoutPanel1.TabIndex = 6;
            // 
            // buttonAllShow
            // 
            this.buttonAllShow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonAllShow.AutoSize = true;
            this.buttonAllShow.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.buttonAllShow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonAllShow.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            this.buttonAllShow.ForeColor = System.Drawing.Color.Black;
            this.buttonAllShow.Location = new System.Drawing.Point(7, 384);
            this.buttonAllShow.Margin = new System.Windows.Forms.Padding(4, 3, 4, 3);
            this.buttonAllShow.Name = "buttonAllShow";
            this.buttonAllShow.Size = new System.Drawing.Size(61, 23);
            this.buttonAllShow.TabIndex = 2;
            this.buttonAllShow.Text = "全て表示";
            this.buttonAllShow.UseVisualStyleBackColor = false;
            this.buttonAllShow.Click += new System.EventHandler(this.buttonAllShow_Click);
            // 
            // UCSheetMasterDataC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.buttonMenuName);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.buttonAllShow);
            this.Controls.Add(this.button10);
            this.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.Name = "UCSheetMasterDataC";
            this.Size = new System.Drawing.Size(425, 410);
            this.Load += new System.EventHandler(this.UCSheetMasterDataC_Load);
            this.SizeChanged += new System.EventHandler(this.UCSheetMasterDataC_SizeChanged);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.flowLayoutPanel1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

		}
        #endregion
    }
}
