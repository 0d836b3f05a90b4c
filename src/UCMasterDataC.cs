/*
 * Lists master data names, without extensions, in the order of their SortNo values; a SortNo
 * stored in DBLocal for the same name overrides the value from DB. Users reorder the list by
 * dragging, and the save button writes the displayed order into DBLocal as 1, 2, 3…, which the
 * next Sort call picks up. Selection changes are passed on through ListItemClickEvent, and
 * SelectedListItem returns the selected name. The UCPanel overrides apply the shared colors and
 * fonts to the title button, list and save button.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cornucopia
{
    /// <summary>
    /// マスターデータの一覧と並び順
    /// </summary>
    public class UCMasterDataC : UCPanel
    {
        /// <summary>
        /// Height reserved for the title and save button when the list is sized to the control.
        /// </summary>
        private const int SCROLL_POSITION_HEIGHT = 80;

        public event EventHandler ListItemClickEvent;

        private System.ComponentModel.IContainer components = null;
        private Button buttonMenuName;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private Button button10;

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

        /// <summary>
        /// This panel has no control that uses the small font.
        /// </summary>
        protected override void SetSmallFont(Font font)
        {
        }

        protected override void SetButtonFont(Font font)
        {
            button10.Font = font;
        }

        public UCMasterDataC()
        {
            InitializeComponent();

            // Fills the list as soon as the control is created.
            Sort();
        }

        private void UCMasterDataC_SizeChanged(object sender, EventArgs e)
        {
            SetListSize();
        }

        /// <summary>
        /// マスターデータを並び順（この PC の設定を優先）で表示する
        /// </summary>
        public void Sort()
        {
            listView1.Items.Clear();

            DataTable dt = DB.getMasterData();
            foreach (DataRow dr in dt.Rows)
            {
                // The local lookup uses the name without extension; the first local row's SortNo
                // overwrites the value only in this in-memory table.
                DataTable dtl = DBLocal.getMasterData(GetNameWithoutExtension(dr[(int)MasterDataRow.MasterName].ToString()));
                if (dtl.Rows.Count > 0)
                {
                    dr[(int)MasterDataRow.SortNo] = dtl.Rows[0][(int)MasterDataRow.SortNo];
                }
            }

            // An empty filter with sort "SortNo" returns all rows in ascending SortNo order.
            foreach (DataRow dr in dt.Select("", "SortNo"))
            {
                listView1.Items.Add(GetNameWithoutExtension(dr[(int)MasterDataRow.MasterName].ToString()));
            }
            SetListSize();
        }

        private static string GetNameWithoutExtension(string name)
        {
            // Only the last dot counts: "Items.csv" becomes "Items", "a.b.c" becomes "a.b", and a
            // name with no dot is returned unchanged.
            int x = name.LastIndexOf(".");
            return x == -1 ? name : name.Substring(0, x);
        }

        public void SetListSize()
        {
            CommonFunctions.AdjustListViewSize(listView1, this.Width, this.Height - SCROLL_POSITION_HEIGHT);
        }

        /// <summary>
        /// 選択しているマスターデータ名（拡張子なし）
        /// </summary>
        public string SelectedListItem()
        {
            return listView1.SelectedItems.Count > 0 ? listView1.SelectedItems[0].Text : "";
        }

        /// <summary>
        /// 並び順をこの PC に保存する
        /// </summary>
        private void Button10_Click(object sender, EventArgs e)
        {
            // The local MasterData entries are deleted before the loop writes one entry per list
            // item.
            DBLocal.DeleteData("MasterData", "");

            for (int i = 0; i < listView1.Items.Count; i++)
            {
                // Each master is looked up by its displayed name, and its first row supplies
                // MasterNo and the full name; positions start at 1.
                DataTable dt = DB.getMasterData(listView1.Items[i].Text);
                DBLocal.InsertMasterData((long)dt.Rows[0][(int)MasterDataRow.MasterNo], i + 1, dt.Rows[0][(int)MasterDataRow.MasterName].ToString());
            }

            MessageBox.Show("保存が完了しました。");
        }

        private void listView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The dragged ListViewItem is the drag data; DragEnter accepts only that type, and
            // DragDrop hands repositioning to CommonFunctions.
            listView1.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        private void listView1_DragEnter(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        private void listView1_DragDrop(object sender, DragEventArgs e)
        {
            CommonFunctions.MoveDroppedListViewItem(listView1, e);
        }

        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListItemClickEvent(sender, e);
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
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.button10 = new System.Windows.Forms.Button();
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
            this.buttonMenuName.Text = "マスターデータ";
            this.buttonMenuName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMenuName.UseVisualStyleBackColor = false;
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
            this.listView1.Location = new System.Drawing.Point(8, 35);
            this.listView1.Margin = new System.Windows.Forms.Padding(0);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(409, 330);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView1_ItemDrag);
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.ListView1_SelectedIndexChanged);
            this.listView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView1_DragDrop);
            this.listView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView1_DragEnter);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 390;
            // 
            // button10
            // 
            this.button10.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.button10.AutoSize = true;
            this.button10.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            this.button10.ForeColor = System.Drawing.Color.Black;
            this.button10.Location = new System.Drawing.Point(360, 380);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(61, 23);
            this.button10.TabIndex = 2;
            this.button10.Text = "設定保存";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.Button10_Click);
            // 
            // UCMasterDataC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonMenuName);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.button10);
            this.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.Name = "UCMasterDataC";
            this.Size = new System.Drawing.Size(425, 410);
            this.SizeChanged += new System.EventHandler(this.UCMasterDataC_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
