/*
 * A WinForms panel that shows template groups in a list, lets the user reorder them by drag and
 * drop, rename or delete the selected group, and save the shown order locally. SetGroupList merges
 * the group rows from DB with the sort numbers kept in DBLocal, then fills the list. It runs on
 * Load and again after a delete. Renames and deletes write to DB first, then raise the matching
 * event so listeners can refresh. A reorder is kept only when the save button rewrites the local
 * order from the current list.
 */
namespace Cornucopia
{
    using log4net;
    using System;
    using System.ComponentModel;
    using System.Drawing;
    using System.Windows.Forms;

    public class UCTemplateC : UCPanel
    {
        /// <summary>
        /// Taken off the panel height, together with button3's height, to get the height passed to
        /// AdjustListViewSize; for example, the default 567 tall panel with a 24 tall button3 gives
        /// 567 - 239 - 24 = 304.
        /// </summary>
        private const int SCROLL_POSITION_HEIGHT = 239;

        private IContainer components;

        private Label labelListViewTitle;

        private ListView listView1;

        private TextBox textBox1;

        private Label labelGroupNameChange;

        private TextBox textBox2;

        private Button button2;

        private Button button3;

        private ColumnHeader columnHeader1;

        private Button buttonMenuName;

        private Button button1;

        private Label labelGroupNameDelete;

        private TextBox textBox4;

        protected override void SetBasicForeColor(Color color)
        {
            this.buttonMenuName.ForeColor = color;
        }

        protected override void SetBasicBackColor(Color color)
        {
            this.textBox1.BackColor = color;
            this.textBox4.BackColor = color;
            this.buttonMenuName.BackColor = color;
        }

        protected override void SetMenuTitle(string title)
        {
            this.buttonMenuName.Text = title;
        }

        /// <summary>
        /// Theme hook that applies the large font to the labels, the list and the title button
        /// only.
        /// </summary>
        protected override void SetLargeFont(Font font)
        {
            this.labelGroupNameChange.Font = font;
            this.labelGroupNameDelete.Font = font;
            this.labelListViewTitle.Font = font;
            this.listView1.Font = font;
            this.buttonMenuName.Font = font;
        }

        protected override void SetSmallFont(Font font)
        {
            this.textBox2.Font = font;
        }

        protected override void SetButtonFont(Font font)
        {
            this.button3.Font = font;
            this.button2.Font = font;
            this.button1.Font = font;
        }

        /// <summary>
        /// Raised when a row is selected and after a rename, with the group name in the args; the
        /// two plain events are raised after a delete and after a save.
        /// </summary>
        public event TemplateGroupEventHandler TemplateGroupSelected;

        public event TemplateGroupEventHandler TemplateGroupNameChange;

        public event EventHandler TemplateGroupDelete;

        public event EventHandler TemplateGroupSort;

        public UCTemplateC() : base()
        {
            InitializeComponent();
        }

        private void UCTemplateC_Load(object sender, EventArgs e)
        {
            this.SetGroupList();
        }

        /// <summary>
        /// Rebuilds the list from scratch, so any unsaved drag reorder is lost when this runs.
        /// </summary>
        public void SetGroupList()
        {
            this.listView1.Items.Clear();
            System.Data.DataTable groups = DB.getGroups();
            System.Data.DataTable localGroups = DBLocal.getGroups();
            for (int i = 0; i < groups.Rows.Count; i++)
            {
                string groupName = groups.Rows[i][(int)GroupsRow.GroupName].ToString();
                // When the local table is empty, the DB's own SortGroupNo values stay as they are.
                if (localGroups.Rows.Count > 0)
                {
                    // Doubling apostrophes keeps the name a valid quoted literal in the DataTable
                    // filter, for example O'Hara becomes 'O''Hara'. Only the first local match is
                    // used.
                    System.Data.DataRow[] localRows = localGroups.Select("GroupName = '" + groupName.Replace("'", "''") + "'");
                    if (localRows.Length != 0)
                    {
                        groups.Rows[i][(int)GroupsRow.SortGroupNo] = localRows[0][(int)GroupsRow.SortGroupNo].ToString();
                    }
                }
            }
            // An empty filter returns every row, sorted by the SortGroupNo column that was just
            // overwritten.
            System.Data.DataRow[] rows = groups.Select("", "SortGroupNo");
            for (int j = 0; j < rows.Length; j++)
            {
                string groupName = rows[j][(int)GroupsRow.GroupName].ToString();
                string sortGroupNo = rows[j][(int)GroupsRow.SortGroupNo].ToString();
                this.listView1.Items.Add(new ListViewItem(new string[] { groupName, sortGroupNo }));
            }
            CommonFunctions.AdjustListViewSize(this.listView1, this.Width, (this.Height - SCROLL_POSITION_HEIGHT) - this.button3.Height);
        }

        private void UCTemplateC_SizeChanged(object sender, EventArgs e)
        {
            CommonFunctions.AdjustListViewSize(this.listView1, this.Width, (this.Height - SCROLL_POSITION_HEIGHT) - this.button3.Height);
        }

        private void listView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // The drag carries the ListViewItem object itself, which the drop handler reads back
            // by type.
            this.listView1.DoDragDrop(e.Item, DragDropEffects.Move);
        }

        private void listView1_DragEnter(object sender, DragEventArgs e)
        {
            // Any drag without a ListViewItem leaves Effect as None, so the drop is refused.
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                e.Effect = DragDropEffects.Move;
            }
        }

        private void listView1_DragOver(object sender, DragEventArgs e)
        {
        }

        /// <summary>
        /// The new copy is inserted before the original is removed, so a target below the dragged
        /// item needs one more place. Dragging B onto D in A,B,C,D gives insertPos 3+1=4, then
        /// A,B,C,D,B, then A,C,D,B. Dragging D onto B gives A,D,B,C,D, then A,D,B,C. Dropping on
        /// empty space appends. Only Text and Checked are copied to the new item.
        /// </summary>
        private void ListView1_DragDrop(object sender, DragEventArgs e)
        {
            if (e.Data.GetDataPresent(typeof(ListViewItem)))
            {
                ListViewItem dragItem = (ListViewItem) e.Data.GetData(typeof(ListViewItem));
                Point pt = this.listView1.PointToClient(new Point(e.X, e.Y));
                ListViewItem insertPosItem = this.listView1.GetItemAt(pt.X, pt.Y);
                int insertPos = this.listView1.Items.IndexOf(insertPosItem);
                if (insertPos == -1)
                {
                    insertPos = this.listView1.Items.Count;
                }
                else if (insertPos > dragItem.Index)
                {
                    insertPos++;
                }
                ListViewItem addItem = this.listView1.Items.Insert(insertPos, dragItem.Text);
                addItem.Checked = dragItem.Checked;
                addItem.Selected = true;
                this.listView1.Items.Remove(dragItem);
            }
        }

        /// <summary>
        /// The group named その他 can't be renamed and an empty name is refused. The DB calls must run
        /// before the item text changes, because the selected item's text still holds the old name
        /// that they use to find rows. Clearing the selection afterwards raises
        /// SelectedIndexChanged with no selection, so no further event follows.
        /// </summary>
        private void Button2_Click(object sender, EventArgs e)
        {
            if (this.listView1.SelectedItems.Count > 0)
            {
                if (this.listView1.SelectedItems[0].Text == "その他")
                {
                    MessageBox.Show("「その他」グループは名前を変更できません。");
                    this.textBox2.Text = "";
                    return;
                }
                if (this.textBox2.Text == "")
                {
                    MessageBox.Show("グループ名を入力してください。");
                    return;
                }
                DB.UpdateGroupName(this.textBox2.Text, this.listView1.SelectedItems[0].Text);
                DB.UpdateOutputTempGroupName(this.textBox2.Text, null, this.listView1.SelectedItems[0].Text);
                this.listView1.SelectedItems[0].Text = this.textBox2.Text;
                TemplateGroupEventArgs groupEventArgs = new TemplateGroupEventArgs();
                groupEventArgs.GroupName = this.listView1.SelectedItems[0].Text;
                this.TemplateGroupNameChange(sender, groupEventArgs);
                this.textBox2.Clear();
                this.listView1.SelectedIndices.Clear();
            }
        }

        /// <summary>
        /// Deletion is blocked for その他 and for any group that still has output template rows, and
        /// it needs an OK in the confirmation box. Any exception during delete, reload or the event
        /// handlers shows a failure message and is logged.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (this.listView1.SelectedItems.Count > 0)
            {
                if (this.listView1.SelectedItems[0].Text == "その他")
                {
                    MessageBox.Show("「その他」グループは削除できません。");
                }
                else if (DB.getOutputTemp(this.listView1.SelectedItems[0].Text).Rows.Count > 0)
                {
                    MessageBox.Show("選択したグループは空ではありません。\r\nテンプレートのグループ移動を行ってください。");
                }
                else if (MessageBox.Show("本当に削除してもよろしいですか？", "グループ名削除", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) == DialogResult.OK)
                {
                    try
                    {
                        DB.DeleteGroups(this.listView1.SelectedItems[0].Text);
                        this.SetGroupList();
                        this.TemplateGroupDelete(sender, e);
                        this.textBox2.Text = "";
                        MessageBox.Show("削除が完了しました。");
                    }
                    catch (Exception exception)
                    {
                        MessageBox.Show("削除に失敗しました。");
                        log.Error(exception.ToString());
                    }
                }
            }
        }

        /// <summary>
        /// Clears the whole local Groups table, then stores each list item's name with its 1-based
        /// position, which SetGroupList later reads as SortGroupNo; a list of A,C,B is saved as
        /// A=1, C=2, B=3.
        /// </summary>
        private void Button3_Click(object sender, EventArgs e)
        {
            DBLocal.DeleteData("Groups", "");
            for (int i = 0; i < this.listView1.Items.Count; i++)
            {
                DBLocal.InsertGroups(this.listView1.Items[i].Text, i + 1);
            }
            this.TemplateGroupSort(sender, e);
            MessageBox.Show("保存が完了しました。");
        }

        private void ListView1_SelectedIndexChanged(object sender, EventArgs e)
        {
            ListView view = (ListView) sender;
            if (view.SelectedItems.Count != 0)
            {
                TemplateGroupEventArgs groupEventArgs = new TemplateGroupEventArgs();
                // Reads the focused item, which is the row just clicked, since the list allows
                // only one selected item.
                groupEventArgs.GroupName = view.FocusedItem.Text;
                this.textBox2.Text = view.FocusedItem.Text;
                this.TemplateGroupSelected(sender, groupEventArgs);
            }
        }

        /// <summary>
        /// Puts a name into the rename box from outside the panel.
        /// </summary>
        public void setGroupName(string groupName)
        {
            this.textBox2.Text = groupName;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds and places the controls. It turns on AllowDrop and single selection for the list,
        /// and wires the drag, click, Load and SizeChanged handlers used above.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelListViewTitle = new Label();
            this.listView1 = new ListView();
            this.columnHeader1 = new ColumnHeader();
            this.textBox1 = new TextBox();
            this.labelGroupNameChange = new Label();
            this.textBox2 = new TextBox();
            this.button2 = new Button();
            this.button3 = new Button();
            this.buttonMenuName = new Button();
            this.button1 = new Button();
            this.labelGroupNameDelete = new Label();
            this.textBox4 = new TextBox();
            base.SuspendLayout();
            this.labelListViewTitle.AutoSize = true;
            this.labelListViewTitle.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 9f, FontStyle.Bold);
            this.labelListViewTitle.Location = new Point(4, 35);
            this.labelListViewTitle.Margin = new Padding(4, 0, 4, 0);
            this.labelListViewTitle.Name = "labelListViewTitle";
            this.labelListViewTitle.Size = new Size(57, 12);
            this.labelListViewTitle.TabIndex = 1;
            this.labelListViewTitle.Text = "グループ";
            this.listView1.AllowDrop = true;
            this.listView1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom | AnchorStyles.Top;
            this.listView1.BackColor = Color.WhiteSmoke;
            this.listView1.BorderStyle = BorderStyle.None;
            this.listView1.Columns.AddRange(new ColumnHeader[] { this.columnHeader1 });
            this.listView1.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 9f, FontStyle.Bold);
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = ColumnHeaderStyle.None;
            this.listView1.Location = new Point(8, 55);
            this.listView1.Margin = new Padding(0);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new Size(414, 294);
            this.listView1.TabIndex = 2;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = View.Details;
            this.listView1.ItemDrag += new ItemDragEventHandler(this.listView1_ItemDrag);
            this.listView1.SelectedIndexChanged += new EventHandler(this.ListView1_SelectedIndexChanged);
            this.listView1.DragDrop += new DragEventHandler(this.ListView1_DragDrop);
            this.listView1.DragEnter += new DragEventHandler(this.listView1_DragEnter);
            this.listView1.DragOver += new DragEventHandler(this.listView1_DragOver);
            this.columnHeader1.Width = 390;
            this.textBox1.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            this.textBox1.BackColor = Color.SteelBlue;
            this.textBox1.Enabled = false;
            this.textBox1.Location = new Point(4, 394);
            this.textBox1.Margin = new Padding(4, 3, 4, 3);
            this.textBox1.Multiline = true;
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new Size(424, 3);
            this.textBox1.TabIndex = 3;
            this.labelGroupNameChange.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.labelGroupNameChange.AutoSize = true;
            this.labelGroupNameChange.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 9f, FontStyle.Bold);
            this.labelGroupNameChange.Location = new Point(4, 400);
            this.labelGroupNameChange.Margin = new Padding(4, 0, 4, 0);
            this.labelGroupNameChange.Name = "labelGroupNameChange";
            this.labelGroupNameChange.Size = new Size(96, 12);
            this.labelGroupNameChange.TabIndex = 4;
            this.labelGroupNameChange.Text = "グループ名変更";
            this.textBox2.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            this.textBox2.Location = new Point(4, 424);
            this.textBox2.Margin = new Padding(4, 3, 4, 3);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new Size(418, 19);
            this.textBox2.TabIndex = 5;
            this.button2.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.button2.AutoSize = true;
            this.button2.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.button2.BackColor = Color.Gray;
            this.button2.FlatStyle = FlatStyle.Flat;
            this.button2.ForeColor = Color.White;
            this.button2.Location = new Point(385, 470);
            this.button2.Margin = new Padding(4, 3, 4, 3);
            this.button2.Name = "button2";
            this.button2.Size = new Size(41, 24);
            this.button2.TabIndex = 6;
            this.button2.Text = "変更";
            this.button2.UseVisualStyleBackColor = false;
            this.button2.Click += new EventHandler(this.Button2_Click);
            this.button3.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.button3.AutoSize = true;
            this.button3.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.button3.FlatStyle = FlatStyle.Flat;
            this.button3.ForeColor = Color.Black;
            this.button3.Location = new Point(361, 364);
            this.button3.Margin = new Padding(4, 3, 4, 3);
            this.button3.Name = "button3";
            this.button3.Size = new Size(65, 24);
            this.button3.TabIndex = 7;
            this.button3.Text = "設定保存";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new EventHandler(this.Button3_Click);
            this.buttonMenuName.AutoSize = true;
            this.buttonMenuName.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.buttonMenuName.BackColor = Color.SteelBlue;
            this.buttonMenuName.Dock = DockStyle.Top;
            this.buttonMenuName.FlatAppearance.BorderSize = 0;
            this.buttonMenuName.FlatStyle = FlatStyle.Flat;
            this.buttonMenuName.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 9f, FontStyle.Bold);
            this.buttonMenuName.ForeColor = Color.White;
            this.buttonMenuName.Location = new Point(0, 0);
            this.buttonMenuName.Name = "buttonMenuName";
            this.buttonMenuName.Size = new Size(430, 22);
            this.buttonMenuName.TabIndex = 9;
            this.buttonMenuName.Text = "出力テンプレート";
            this.buttonMenuName.TextAlign = ContentAlignment.MiddleLeft;
            this.buttonMenuName.UseVisualStyleBackColor = false;
            this.button1.Anchor = AnchorStyles.Right | AnchorStyles.Bottom;
            this.button1.AutoSize = true;
            this.button1.AutoSizeMode = AutoSizeMode.GrowAndShrink;
            this.button1.BackColor = Color.Maroon;
            this.button1.FlatStyle = FlatStyle.Flat;
            this.button1.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 8f);
            this.button1.ForeColor = Color.White;
            this.button1.Location = new Point(387, 536);
            this.button1.Margin = new Padding(4, 3, 4, 3);
            this.button1.Name = "button1";
            this.button1.Size = new Size(39, 23);
            this.button1.TabIndex = 6;
            this.button1.Text = "削除";
            this.button1.UseVisualStyleBackColor = false;
            this.button1.Click += new EventHandler(this.button1_Click);
            this.labelGroupNameDelete.Anchor = AnchorStyles.Left | AnchorStyles.Bottom;
            this.labelGroupNameDelete.AutoSize = true;
            this.labelGroupNameDelete.Font = new Font("HG丸ｺﾞｼｯｸM-PRO", 9f, FontStyle.Bold);
            this.labelGroupNameDelete.Location = new Point(6, 502);
            this.labelGroupNameDelete.Margin = new Padding(4, 0, 4, 0);
            this.labelGroupNameDelete.Name = "labelGroupNameDelete";
            this.labelGroupNameDelete.Size = new Size(96, 12);
            this.labelGroupNameDelete.TabIndex = 11;
            this.labelGroupNameDelete.Text = "グループ名削除";
            this.textBox4.Anchor = AnchorStyles.Left | AnchorStyles.Right | AnchorStyles.Bottom;
            this.textBox4.BackColor = Color.SteelBlue;
            this.textBox4.Enabled = false;
            this.textBox4.Location = new Point(4, 496);
            this.textBox4.Margin = new Padding(4, 3, 4, 3);
            this.textBox4.Multiline = true;
            this.textBox4.Name = "textBox4";
            this.textBox4.Size = new Size(422, 3);
            this.textBox4.TabIndex = 10;
            base.AutoScaleDimensions = new SizeF(8f, 12f);
            this.AutoScaleMode = AutoScaleMode.Font;
            base.Controls.Add(this.button2);
            base.Controls.Add(this.textBox2);
            base.Controls.Add(this.button1);
            base.Controls.Add(this.labelGroupNameDelete);
            base.Controls.Add(this.textBox4);
            base.Controls.Add(this.buttonMenuName);
            base.Controls.Add(this.button3);
            base.Controls.Add(this.labelGroupNameChange);
            base.Controls.Add(this.textBox1);
            base.Controls.Add(this.listView1);
            base.Controls.Add(this.labelListViewTitle);
            base.Margin = new Padding(3, 1, 3, 1);
            base.Name = "UCTemplateC";
            base.Size = new Size(430, 567);
            base.Load += new EventHandler(this.UCTemplateC_Load);
            base.SizeChanged += new EventHandler(this.UCTemplateC_SizeChanged);
            base.ResumeLayout(false);
            base.PerformLayout();
        }

        /// <summary>
        /// Logger named after this class; only the delete failure path writes to it.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(System.Reflection.MethodBase.GetCurrentMethod().DeclaringType);

        public delegate void TemplateGroupEventHandler(object sender, TemplateGroupEventArgs e);

        /// <summary>
        /// Carries the name of the group that was selected or renamed.
        /// </summary>
        public class TemplateGroupEventArgs : EventArgs
        {
            public string GroupName;
        }
    }
}
