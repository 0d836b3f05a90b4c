/*
 * Lets the user reorder menus by drag and drop, tick which menus are shown, and pick the initial
 * screen, then saves all three to the local menu table. ResetListView must run first: it stores
 * the names indexed by MenuNo−1, lists the table rows in their stored order with each MenuNo kept
 * in the item Tag, and then fills the combo box. Saving writes each item's current list position
 * as its order and raises SortMenuEvent after all updates.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cornucopia
{
    /// <summary>
    /// メニューの並び順・表示・初期画面のカスタマイズ
    /// </summary>
    public class UCCustomizeC : UCPanel
    {
        public event EventHandler SortMenuEvent;

        /// <summary>
        /// メニュー名（MenuNo 1～7 の順）
        /// </summary>
        private string[] menuNames = new string[0];

        private System.ComponentModel.IContainer components = null;
        private Button buttonMenuName;
        private Label labelMenu;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private Label labelInitialScreen;
        private ComboBox comboBoxInitialScreen;
        private Button buttonSave;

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
            labelMenu.Font = font;
            labelInitialScreen.Font = font;
            listView1.Font = font;
        }

        protected override void SetSmallFont(Font font)
        {
            comboBoxInitialScreen.Font = font;
        }

        protected override void SetButtonFont(Font font)
        {
            buttonSave.Font = font;
        }

        public UCCustomizeC()
        {
            InitializeComponent();
        }

        /// <summary>
        /// メニューを並び順で表示する（チェックは表示するメニュー）
        /// </summary>
        public void ResetListView(string[] names)
        {
            menuNames = names;
            listView1.Items.Clear();
            foreach (DataRow dr in DBLocal.getMenus().Rows)
            {
                // names needs an entry at MenuNo−1, so MenuNo 3 shows names[2]. The Tag keeps the
                // number because the item text is only a display name and the item's position
                // changes with dragging.
                int menuNo = int.Parse(dr[(int)MenusRow.MenuNo].ToString());
                ListViewItem item = listView1.Items.Add(names[menuNo - 1]);
                item.Tag = menuNo.ToString();
                item.Checked = (bool)dr[(int)MenusRow.Visible];
            }
            SetComboItem();
        }

        /// <summary>
        /// 初期画面のコンボボックスを設定する
        /// </summary>
        public void SetComboItem()
        {
            comboBoxInitialScreen.Items.Clear();
            // Only the first seven names are added, in MenuNo order, so combo index i always means
            // MenuNo i+1, whatever order the list is in.
            for (int i = 0; i < 7 && i < menuNames.Length; i++)
            {
                comboBoxInitialScreen.Items.Add(menuNames[i]);
            }
            foreach (DataRow dr in DBLocal.getMenus().Rows)
            {
                // If several rows carry the flag, the last one in row order wins; if none does,
                // the selection stays at −1 after Items.Clear.
                if ((bool)dr[(int)MenusRow.InitialScreen])
                {
                    comboBoxInitialScreen.SelectedIndex = int.Parse(dr[(int)MenusRow.MenuNo].ToString()) - 1;
                }
            }
        }

        /// <summary>
        /// 並び順・表示・初期画面を保存する
        /// </summary>
        private void ButtonSave_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                string menuNo = (string)listView1.Items[i].Tag;
                // The order is the item's 1-based position after dragging. Only the item whose
                // MenuNo equals the combo index plus one is flagged: Tag "4" at i = 0 with combo
                // index 3 gives UpdateMenus("4", 1, checked, true). With nothing selected, −1 + 1
                // = 0 matches no menu.
                DBLocal.UpdateMenus(menuNo, i + 1, listView1.Items[i].Checked, int.Parse(menuNo) == comboBoxInitialScreen.SelectedIndex + 1);
            }
            // Raised only after every row has been written, so listeners read the saved order.
            SortMenuEvent(this, e);
            MessageBox.Show("保存が完了しました。");
        }

        private void listView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            listView1.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        private void listView1_DragEnter(object sender, DragEventArgs e)
        {
            // Only ListViewItem drags are accepted; any other data leaves Effect at None, so no
            // drop follows.
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        private void listView1_DragDrop(object sender, DragEventArgs e)
        {
            // Only the list order changes here; nothing is stored until the save button is
            // pressed.
            CommonFunctions.MoveDroppedListViewItem(listView1, e);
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
            this.labelMenu = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.labelInitialScreen = new System.Windows.Forms.Label();
            this.comboBoxInitialScreen = new System.Windows.Forms.ComboBox();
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
            this.buttonMenuName.Text = "業務カスタマイズ";
            this.buttonMenuName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMenuName.UseVisualStyleBackColor = false;
            // 
            // labelMenu
            // 
            this.labelMenu.AutoSize = true;
            this.labelMenu.Location = new System.Drawing.Point(4, 35);
            this.labelMenu.Name = "labelMenu";
            this.labelMenu.Size = new System.Drawing.Size(250, 12);
            this.labelMenu.TabIndex = 1;
            this.labelMenu.Text = "メニューの並び順（チェックしたメニューを表示）";
            // 
            // listView1
            // 
            this.listView1.AllowDrop = true;
            this.listView1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.CheckBoxes = true;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(8, 55);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(409, 200);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView1_ItemDrag);
            this.listView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView1_DragDrop);
            this.listView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView1_DragEnter);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 390;
            // 
            // labelInitialScreen
            // 
            this.labelInitialScreen.AutoSize = true;
            this.labelInitialScreen.Location = new System.Drawing.Point(4, 270);
            this.labelInitialScreen.Name = "labelInitialScreen";
            this.labelInitialScreen.Size = new System.Drawing.Size(53, 12);
            this.labelInitialScreen.TabIndex = 3;
            this.labelInitialScreen.Text = "初期画面";
            // 
            // comboBoxInitialScreen
            // 
            this.comboBoxInitialScreen.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxInitialScreen.Location = new System.Drawing.Point(8, 290);
            this.comboBoxInitialScreen.Name = "comboBoxInitialScreen";
            this.comboBoxInitialScreen.Size = new System.Drawing.Size(200, 20);
            this.comboBoxInitialScreen.TabIndex = 4;
            // 
            // buttonSave
            // 
            this.buttonSave.AutoSize = true;
            this.buttonSave.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSave.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            this.buttonSave.Location = new System.Drawing.Point(356, 325);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(61, 23);
            this.buttonSave.TabIndex = 5;
            this.buttonSave.Text = "設定保存";
            this.buttonSave.Click += new System.EventHandler(this.ButtonSave_Click);
            // 
            // UCCustomizeC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonMenuName);
            this.Controls.Add(this.labelMenu);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.labelInitialScreen);
            this.Controls.Add(this.comboBoxInitialScreen);
            this.Controls.Add(this.buttonSave);
            this.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.Name = "UCCustomizeC";
            this.Size = new System.Drawing.Size(425, 410);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
