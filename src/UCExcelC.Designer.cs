namespace Cornucopia
{
    partial class UCExcelC
    {
        /// <summary> 
        /// 必要なデザイナー変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.Label labelGroupNameTitle;
        private System.Windows.Forms.ListView listView1;
        private System.Windows.Forms.ColumnHeader columnHeader1;
        private System.Windows.Forms.Button buttonMenuName;

        /// <summary> 
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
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
            this.labelGroupNameTitle = new System.Windows.Forms.Label();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.buttonMenuName = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelGroupNameTitle
            // 
            this.labelGroupNameTitle.AutoSize = true;
            this.labelGroupNameTitle.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F, System.Drawing.FontStyle.Bold);
            this.labelGroupNameTitle.Location = new System.Drawing.Point(4, 35);
            this.labelGroupNameTitle.Margin = new System.Windows.Forms.Padding(4, 0, 4, 0);
            this.labelGroupNameTitle.Name = "labelGroupNameTitle";
            this.labelGroupNameTitle.Size = new System.Drawing.Size(70, 12);
            this.labelGroupNameTitle.TabIndex = 2;
            this.labelGroupNameTitle.Text = "グループ名";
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
            this.listView1.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.HideSelection = false;
            this.listView1.Location = new System.Drawing.Point(8, 59);
            this.listView1.Margin = new System.Windows.Forms.Padding(0);
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(392, 405);
            this.listView1.TabIndex = 3;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.ListView1_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 392;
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
            this.buttonMenuName.TabIndex = 4;
            this.buttonMenuName.Text = "エクセル出力";
            this.buttonMenuName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.buttonMenuName.UseVisualStyleBackColor = false;
            // 
            // UCExcelC
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.buttonMenuName);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.labelGroupNameTitle);
            this.Margin = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.Name = "UCExcelC";
            this.Size = new System.Drawing.Size(425, 410);
            this.Load += new System.EventHandler(this.UCExcelC_Load);
            this.SizeChanged += new System.EventHandler(this.UCExcelC_SizeChanged);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
