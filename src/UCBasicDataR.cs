/*
 * Builds a growing list of filter-condition rows for one basic data set and joins their conditions
 * into one SQL where clause. Loading creates a single first row, and that row's add event appends
 * more rows. Each appended row raises a delete event, and the handlers keep refinePanelList and
 * flowLayoutPanel1 in step. The download button only raises OutputEvent, and the combined
 * condition is read separately through GetRefineWhereText.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace Cornucopia
{
    /// <summary>
    /// 基本データの絞り込みと変更・削除用ファイルのダウンロード
    /// </summary>
    public class UCBasicDataR : UCPanel
    {
        public event EventHandler OutputEvent;

        /// <summary>基本データ番号</summary>
        public int BasicDataNumber;

        /// <summary>
        /// Rows in display order, kept parallel to flowLayoutPanel1's controls; GetRefineWhereText
        /// joins their conditions in this order.
        /// </summary>
        private List<UCExcelFlowLayoutPanel> refinePanelList = new List<UCExcelFlowLayoutPanel>();

        private System.ComponentModel.IContainer components = null;
        private Label labelTitle;
        private FlowLayoutPanel flowLayoutPanel1;
        private Button buttonOutput;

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
            labelTitle.Font = font;
        }

        protected override void SetSmallFont(Font font)
        {
            flowLayoutPanel1.Font = font;
        }

        protected override void SetButtonFont(Font font)
        {
            buttonOutput.Font = font;
        }

        public UCBasicDataR()
        {
            InitializeComponent();
        }

        private void UCBasicDataR_Load(object sender, EventArgs e)
        {
            SetUCExcelFlowLayoutPanel();
        }

        /// <summary>
        /// 絞り込み条件を1行にして作り直す
        /// </summary>
        public void SetUCExcelFlowLayoutPanel()
        {
            // Controls.Clear does not dispose the removed controls, so the old rows are disposed
            // here first.
            foreach (UCExcelFlowLayoutPanel panel in refinePanelList)
            {
                panel.Dispose();
            }
            flowLayoutPanel1.Controls.Clear();
            refinePanelList.Clear();
            // Only this first row gets the add handler; later rows get the delete handler instead,
            // so the first row itself can never be removed.
            AddRefinePanel().addUcPanelEvent += UcExcelFlowLayoutPanel_AddUcPanel;
        }

        /// <summary>
        /// 絞り込み条件のSQL
        /// </summary>
        public string GetRefineWhereText()
        {
            List<string> refineWhereList = new List<string>();
            foreach (UCExcelFlowLayoutPanel panel in refinePanelList)
            {
                // Empty conditions are skipped so no stray " and " appears: rows giving "A = 1",
                // "" and "B = 2" yield "A = 1 and B = 2", and no rows or all-empty rows yield "".
                if (panel.GetRefineWhereText() != "")
                {
                    refineWhereList.Add(panel.GetRefineWhereText());
                }
            }
            return String.Join(" and ", refineWhereList.ToArray());
        }

        private UCExcelFlowLayoutPanel AddRefinePanel()
        {
            UCExcelFlowLayoutPanel panel = new UCExcelFlowLayoutPanel();
            panel.SetComboBox(DB.getBasicDataColumns(BasicDataNumber, true, true, false));
            panel.setBasicDataNumber(BasicDataNumber);
            flowLayoutPanel1.Controls.Add(panel);
            refinePanelList.Add(panel);
            return panel;
        }

        private void UcExcelFlowLayoutPanel_AddUcPanel(object sender, EventArgs e)
        {
            // When the current last row is not the first row, both of its buttons are hidden, so
            // only the newest row keeps its second button shown.
            if (refinePanelList.Count > 1)
            {
                refinePanelList[refinePanelList.Count - 1].buttonVisible(false, false);
            }
            UCExcelFlowLayoutPanel panel = AddRefinePanel();
            panel.buttonVisible(false, true);
            panel.delUcPanelEvent += UcExcelFlowLayoutPanel_DelUcPanel;
        }

        private void UcExcelFlowLayoutPanel_DelUcPanel(object sender, EventArgs e)
        {
            // sender is the row that raised the delete event; it leaves both collections before it
            // is disposed.
            flowLayoutPanel1.Controls.Remove((Control)sender);
            refinePanelList.Remove((UCExcelFlowLayoutPanel)sender);
            ((Control)sender).Dispose();
            // The new last row gets its second button back unless it is the first row, so rows are
            // taken away one by one from the end.
            if (refinePanelList.Count > 1)
            {
                refinePanelList[refinePanelList.Count - 1].buttonVisible(false, true);
            }
        }

        private void ButtonOutput_Click(object sender, EventArgs e)
        {
            OutputEvent(this, e);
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
            this.labelTitle = new System.Windows.Forms.Label();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonOutput = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F, System.Drawing.FontStyle.Bold);
            this.labelTitle.Location = new System.Drawing.Point(4, 8);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.Size = new System.Drawing.Size(200, 12);
            this.labelTitle.TabIndex = 0;
            this.labelTitle.Text = "変更・削除するデータの絞り込み";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.flowLayoutPanel1.AutoScroll = true;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Location = new System.Drawing.Point(4, 30);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(375, 590);
            this.flowLayoutPanel1.TabIndex = 1;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // buttonOutput
            // 
            this.buttonOutput.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.buttonOutput.AutoSize = true;
            this.buttonOutput.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOutput.Font = new System.Drawing.Font("メイリオ", 9.75F);
            this.buttonOutput.Location = new System.Drawing.Point(279, 630);
            this.buttonOutput.Name = "buttonOutput";
            this.buttonOutput.Size = new System.Drawing.Size(100, 32);
            this.buttonOutput.TabIndex = 2;
            this.buttonOutput.Text = "ダウンロード";
            this.buttonOutput.Click += new System.EventHandler(this.ButtonOutput_Click);
            // 
            // UCBasicDataR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelTitle);
            this.Controls.Add(this.flowLayoutPanel1);
            this.Controls.Add(this.buttonOutput);
            this.Name = "UCBasicDataR";
            this.Size = new System.Drawing.Size(383, 668);
            this.Load += new System.EventHandler(this.UCBasicDataR_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
