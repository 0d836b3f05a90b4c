/*
 * Shows the output templates of one group and lets the user move selected templates to another
 * group, save the dragged order locally, or delete them. SetTemplateList loads the group's
 * templates from DB, overrides each SortNo with the DBLocal value for the same TempNo, and stores
 * TempNo in each item's Tag; every later DB call takes its key from that Tag. After a move or
 * delete, the list is reloaded for the same group and the owner is notified through events. The
 * group combo is filled at construction and can be refilled through SetComboBox.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Cornucopia
{
    /// <summary>
    /// グループの出力テンプレート一覧（グループ移動・並び順・削除）
    /// </summary>
    public class UCTemplateR : UCPanel
    {
        /// <summary>
        /// Height reserved for the group label and the bottom controls when the list is sized.
        /// </summary>
        private const int SCROLL_POSITION_HEIGHT = 120;

        public delegate void TemplateDeleteEventHandler(object sender, TemplateDeleteEventArgs e);

        /// <summary>
        /// Passed once for each deleted template so the owner can react by display name.
        /// </summary>
        public class TemplateDeleteEventArgs : EventArgs
        {
            /// <summary>削除したテンプレート名（拡張子なし）</summary>
            public string TemplateName;
        }

        public event EventHandler MoveGroupEvent;

        public event EventHandler SaveSettingOrderEvent;

        public event TemplateDeleteEventHandler DeleteEvent;

        /// <summary>
        /// 表示しているグループ名
        /// </summary>
        private string groupName = "";

        private System.ComponentModel.IContainer components = null;
        private Label labelGroupName;
        private ListView listView1;
        private ColumnHeader columnHeader1;
        private Label labelMoveGroup;
        private ComboBox comboBox1;
        private Button buttonMoveGroup;
        private Button buttonSaveOrder;
        private Button buttonDelete;

        /// <summary>
        /// The color and title hooks do nothing here; the group label text comes from
        /// SetTemplateList.
        /// </summary>
        protected override void SetBasicForeColor(Color color)
        {
        }

        protected override void SetBasicBackColor(Color color)
        {
        }

        protected override void SetMenuTitle(string title)
        {
        }

        protected override void SetLargeFont(Font font)
        {
            labelGroupName.Font = font;
            listView1.Font = font;
        }

        protected override void SetSmallFont(Font font)
        {
            labelMoveGroup.Font = font;
            comboBox1.Font = font;
        }

        protected override void SetButtonFont(Font font)
        {
            buttonMoveGroup.Font = font;
            buttonSaveOrder.Font = font;
            buttonDelete.Font = font;
        }

        public UCTemplateR()
        {
            InitializeComponent();

            SetComboBox();
        }

        private void UCTemplateR_SizeChanged(object sender, EventArgs e)
        {
            CommonFunctions.AdjustListViewSize(listView1, this.Width, this.Height - SCROLL_POSITION_HEIGHT);
        }

        /// <summary>
        /// 移動先グループのコンボボックスを設定する
        /// </summary>
        public void SetComboBox()
        {
            comboBox1.Items.Clear();
            foreach (DataRow dr in DB.getGroups().Rows)
            {
                comboBox1.Items.Add(dr[(int)GroupsRow.GroupName].ToString());
            }
        }

        /// <summary>
        /// グループのテンプレートを並び順（この PC の設定を優先）で表示する
        /// </summary>
        public void SetTemplateList(string group)
        {
            // Remembered so that move, delete and save-order act on, and reload, the same group.
            groupName = group;
            labelGroupName.Text = group;
            listView1.Items.Clear();

            DataTable dt = DB.getOutputTemp(group);
            DataTable dtLocal = DBLocal.getOutputTemp(group);
            foreach (DataRow dr in dt.Rows)
            {
                // Matches local rows by TempNo; the first match's SortNo replaces the value only
                // in the in-memory table.
                DataRow[] local = dtLocal.Select("TempNo = " + dr[(int)OutputTempRow.TempNo]);
                if (local.Length > 0)
                {
                    dr[(int)OutputTempRow.SortNo] = local[0][(int)OutputTempRow.SortNo];
                }
            }

            foreach (DataRow dr in dt.Select("", "SortNo"))
            {
                string name = dr[(int)OutputTempRow.TempName].ToString();
                // Removes the extension after the last dot, e.g. "Report.xlsx" is shown as
                // "Report".
                if (name.LastIndexOf(".") != -1)
                {
                    name = name.Substring(0, name.LastIndexOf("."));
                }
                // Tag holds TempNo as a string; the (string)item.Tag casts in the handlers depend
                // on this.
                listView1.Items.Add(name).Tag = dr[(int)OutputTempRow.TempNo].ToString();
            }
            CommonFunctions.AdjustListViewSize(listView1, this.Width, this.Height - SCROLL_POSITION_HEIGHT);
        }

        /// <summary>
        /// 選択したテンプレートを別のグループへ移動する
        /// </summary>
        private void ButtonMoveGroup_Click(object sender, EventArgs e)
        {
            // comboBox1 is DropDownList, so its Text is empty only when no target group is chosen.
            if (listView1.SelectedItems.Count == 0 || comboBox1.Text == "")
            {
                MessageBox.Show("テンプレートと移動先のグループを選択してください。");
                return;
            }
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                // Each selected template gets the target group by TempNo; the list is then
                // reloaded from DB so it reflects the change.
                DB.UpdateOutputTempGroupName(comboBox1.Text, (string)item.Tag);
            }
            SetTemplateList(groupName);
            MoveGroupEvent(this, e);
        }

        /// <summary>
        /// 並び順をこの PC に保存する
        /// </summary>
        private void ButtonSaveOrder_Click(object sender, EventArgs e)
        {
            // Only this group's local order rows are deleted, with quotes in the name doubled;
            // other groups keep their saved order.
            DBLocal.DeleteData("OutputTemp", " GroupName = '" + groupName.Replace("'", "''") + "'");
            for (int i = 0; i < listView1.Items.Count; i++)
            {
                // Positions start at 1 in the displayed, possibly dragged, order, keyed by the
                // TempNo in each Tag.
                DBLocal.InsertOutputTemp((string)listView1.Items[i].Tag, i + 1, groupName);
            }
            SaveSettingOrderEvent(this, e);
            MessageBox.Show("保存が完了しました。");
        }

        /// <summary>
        /// 選択したテンプレートを削除する（テンプレート作成用は削除しない）
        /// </summary>
        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            if (listView1.SelectedItems.Count == 0)
            {
                MessageBox.Show("テンプレートを選択してください。");
                return;
            }
            // If any selected item is the template-creation entry, the whole deletion is refused,
            // not only that item.
            if (listView1.SelectedItems.Cast<ListViewItem>().Any(item => item.Text == "テンプレート作成用"))
            {
                MessageBox.Show("「テンプレート作成用」は削除できません。");
                return;
            }
            if (MessageBox.Show("本当に削除してもよろしいですか？", "テンプレート削除", MessageBoxButtons.OKCancel, MessageBoxIcon.Exclamation) != DialogResult.OK)
            {
                return;
            }
            foreach (ListViewItem item in listView1.SelectedItems)
            {
                // For each template, the OutputTemp row is deleted by TempNo, then its search
                // items, and then DeleteEvent is raised with the display name without extension.
                DB.DeleteSelectedExcelData("OutputTemp", "TempNo", (string)item.Tag);
                DB.DeleteSearchItems((string)item.Tag);
                TemplateDeleteEventArgs args = new TemplateDeleteEventArgs();
                args.TemplateName = item.Text;
                DeleteEvent(this, args);
            }
            SetTemplateList(groupName);
            MessageBox.Show("削除が完了しました。");
        }

        private void listView1_ItemDrag(object sender, ItemDragEventArgs e)
        {
            // Drag starts a move with the item as data; DragEnter accepts only ListViewItem, and
            // DragDrop delegates repositioning to CommonFunctions.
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
            this.labelGroupName = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = new System.Windows.Forms.ColumnHeader();
            this.labelMoveGroup = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.buttonMoveGroup = new System.Windows.Forms.Button();
            this.buttonSaveOrder = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelGroupName
            // 
            this.labelGroupName.AutoSize = true;
            this.labelGroupName.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F, System.Drawing.FontStyle.Bold);
            this.labelGroupName.Location = new System.Drawing.Point(4, 8);
            this.labelGroupName.Name = "labelGroupName";
            this.labelGroupName.Size = new System.Drawing.Size(70, 12);
            this.labelGroupName.TabIndex = 0;
            this.labelGroupName.Text = "グループ名";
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
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(8, 30);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(367, 540);
            this.listView1.TabIndex = 1;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.listView1_ItemDrag);
            this.listView1.DragDrop += new System.Windows.Forms.DragEventHandler(this.listView1_DragDrop);
            this.listView1.DragEnter += new System.Windows.Forms.DragEventHandler(this.listView1_DragEnter);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 350;
            // 
            // labelMoveGroup
            // 
            this.labelMoveGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labelMoveGroup.AutoSize = true;
            this.labelMoveGroup.Location = new System.Drawing.Point(8, 585);
            this.labelMoveGroup.Name = "labelMoveGroup";
            this.labelMoveGroup.Size = new System.Drawing.Size(65, 12);
            this.labelMoveGroup.TabIndex = 2;
            this.labelMoveGroup.Text = "移動先グループ";
            // 
            // comboBox1
            // 
            this.comboBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.comboBox1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBox1.Location = new System.Drawing.Point(100, 581);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(180, 20);
            this.comboBox1.TabIndex = 3;
            // 
            // buttonMoveGroup
            // 
            this.buttonMoveGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.buttonMoveGroup.AutoSize = true;
            this.buttonMoveGroup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMoveGroup.Location = new System.Drawing.Point(286, 579);
            this.buttonMoveGroup.Name = "buttonMoveGroup";
            this.buttonMoveGroup.Size = new System.Drawing.Size(89, 24);
            this.buttonMoveGroup.TabIndex = 4;
            this.buttonMoveGroup.Text = "グループ移動";
            this.buttonMoveGroup.Click += new System.EventHandler(this.ButtonMoveGroup_Click);
            // 
            // buttonSaveOrder
            // 
            this.buttonSaveOrder.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonSaveOrder.AutoSize = true;
            this.buttonSaveOrder.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSaveOrder.Location = new System.Drawing.Point(225, 625);
            this.buttonSaveOrder.Name = "buttonSaveOrder";
            this.buttonSaveOrder.Size = new System.Drawing.Size(80, 24);
            this.buttonSaveOrder.TabIndex = 5;
            this.buttonSaveOrder.Text = "設定保存";
            this.buttonSaveOrder.Click += new System.EventHandler(this.ButtonSaveOrder_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonDelete.AutoSize = true;
            this.buttonDelete.BackColor = System.Drawing.Color.Maroon;
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelete.ForeColor = System.Drawing.Color.White;
            this.buttonDelete.Location = new System.Drawing.Point(315, 625);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(60, 24);
            this.buttonDelete.TabIndex = 6;
            this.buttonDelete.Text = "削除";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // UCTemplateR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelGroupName);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.labelMoveGroup);
            this.Controls.Add(this.comboBox1);
            this.Controls.Add(this.buttonMoveGroup);
            this.Controls.Add(this.buttonSaveOrder);
            this.Controls.Add(this.buttonDelete);
            this.Name = "UCTemplateR";
            this.Size = new System.Drawing.Size(383, 668);
            this.SizeChanged += new System.EventHandler(this.UCTemplateR_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
