namespace Cornucopia
{
    partial class FormMain
    {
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

        #region Windows フォーム デザイナーで生成されたコード

        /// <summary>
        /// デザイナー サポートに必要なメソッドです。このメソッドの内容を
        /// コード エディターで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.splitContainer3 = new System.Windows.Forms.SplitContainer();
            this.splitContainer4 = new System.Windows.Forms.SplitContainer();
            this.splitContainer5 = new System.Windows.Forms.SplitContainer();
            this.splitContainer6 = new System.Windows.Forms.SplitContainer();
            this.splitContainer7 = new System.Windows.Forms.SplitContainer();
            this.splitContainer8 = new System.Windows.Forms.SplitContainer();
            this.splitContainer9 = new System.Windows.Forms.SplitContainer();
            this.panelTitle = new System.Windows.Forms.Panel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.labelTitle = new System.Windows.Forms.Label();
            this.labelTitle2 = new System.Windows.Forms.Label();
            this.labelDateTime = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.panel13 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.buttonBasicData1 = new System.Windows.Forms.Button();
            this.buttonBasicData2 = new System.Windows.Forms.Button();
            this.buttonBasicData3 = new System.Windows.Forms.Button();
            this.buttonMasterData = new System.Windows.Forms.Button();
            this.buttonTemplate = new System.Windows.Forms.Button();
            this.buttonExcel = new System.Windows.Forms.Button();
            this.buttonSheetMasterData = new System.Windows.Forms.Button();
            this.panel14 = new System.Windows.Forms.Panel();
            this.buttonCustomize = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.flowLayoutPanel2 = new System.Windows.Forms.FlowLayoutPanel();
            this.panelExcel = new System.Windows.Forms.Panel();
            this.listView1 = new System.Windows.Forms.ListView();
            this.columnHeader1 = ((System.Windows.Forms.ColumnHeader)(new System.Windows.Forms.ColumnHeader()));
            this.panelBasicData1 = new System.Windows.Forms.Panel();
            this.panelBasicData2 = new System.Windows.Forms.Panel();
            this.panelBasicData3 = new System.Windows.Forms.Panel();
            this.panelBasicData1Ins = new System.Windows.Forms.Panel();
            this.label3 = new System.Windows.Forms.Label();
            this.panel6 = new System.Windows.Forms.Panel();
            this.panel3 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.labelBasicData1Reg = new System.Windows.Forms.Label();
            this.button14 = new System.Windows.Forms.Button();
            this.button8 = new System.Windows.Forms.Button();
            this.button9 = new System.Windows.Forms.Button();
            this.panelBasicData1Upd = new System.Windows.Forms.Panel();
            this.label14 = new System.Windows.Forms.Label();
            this.panel10 = new System.Windows.Forms.Panel();
            this.panel4 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.labelBasicData1Upd = new System.Windows.Forms.Label();
            this.button19 = new System.Windows.Forms.Button();
            this.button20 = new System.Windows.Forms.Button();
            this.button21 = new System.Windows.Forms.Button();
            this.panelBasicData2Ins = new System.Windows.Forms.Panel();
            this.label2 = new System.Windows.Forms.Label();
            this.panel7 = new System.Windows.Forms.Panel();
            this.panel5 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.labelBasicData2Reg = new System.Windows.Forms.Label();
            this.button15 = new System.Windows.Forms.Button();
            this.button7 = new System.Windows.Forms.Button();
            this.button6 = new System.Windows.Forms.Button();
            this.panelBasicData2Upd = new System.Windows.Forms.Panel();
            this.label15 = new System.Windows.Forms.Label();
            this.panel11 = new System.Windows.Forms.Panel();
            this.panel12 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.labelBasicData2Upd = new System.Windows.Forms.Label();
            this.button22 = new System.Windows.Forms.Button();
            this.button23 = new System.Windows.Forms.Button();
            this.button24 = new System.Windows.Forms.Button();
            this.panelBasicData3Ins = new System.Windows.Forms.Panel();
            this.label17 = new System.Windows.Forms.Label();
            this.panel22 = new System.Windows.Forms.Panel();
            this.panel23 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.labelBasicData3Reg = new System.Windows.Forms.Label();
            this.button18 = new System.Windows.Forms.Button();
            this.button25 = new System.Windows.Forms.Button();
            this.button26 = new System.Windows.Forms.Button();
            this.panelBasicData3Upd = new System.Windows.Forms.Panel();
            this.label6 = new System.Windows.Forms.Label();
            this.panel19 = new System.Windows.Forms.Panel();
            this.panel20 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.labelBasicData3Upd = new System.Windows.Forms.Label();
            this.button3 = new System.Windows.Forms.Button();
            this.button4 = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.panelMasterData = new System.Windows.Forms.Panel();
            this.label4 = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.panel15 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.labelMasterDataReg = new System.Windows.Forms.Label();
            this.button16 = new System.Windows.Forms.Button();
            this.button10 = new System.Windows.Forms.Button();
            this.button11 = new System.Windows.Forms.Button();
            this.panelTemplate = new System.Windows.Forms.Panel();
            this.label5 = new System.Windows.Forms.Label();
            this.panel9 = new System.Windows.Forms.Panel();
            this.panel16 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.labelTemplateReg = new System.Windows.Forms.Label();
            this.button17 = new System.Windows.Forms.Button();
            this.button12 = new System.Windows.Forms.Button();
            this.button13 = new System.Windows.Forms.Button();
            this.labelGroupName = new System.Windows.Forms.Label();
            this.comboBox1 = new System.Windows.Forms.ComboBox();
            this.panelSheetMasterData = new System.Windows.Forms.Panel();
            this.label8 = new System.Windows.Forms.Label();
            this.panel17 = new System.Windows.Forms.Panel();
            this.panel18 = new System.Windows.Forms.Panel();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.labelSheetMasterDataReg = new System.Windows.Forms.Label();
            this.button27 = new System.Windows.Forms.Button();
            this.button28 = new System.Windows.Forms.Button();
            this.button29 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.comboBox2 = new System.Windows.Forms.ComboBox();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.終了ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.データバックアップToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.初期設定値に戻すToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ダウンロードフォルダToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.データ削除ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.基本データ1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.基本データ2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.基本データ3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.マスターデータToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.シートマスターデータToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.出力テンプレートToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ライセンスキー登録ToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.ヘルプToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.versionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.サポートセンターToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.操作手順書ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.colorDialog1 = new System.Windows.Forms.ColorDialog();
            this.fontDialog1 = new System.Windows.Forms.FontDialog();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).BeginInit();
            this.splitContainer3.Panel1.SuspendLayout();
            this.splitContainer3.Panel2.SuspendLayout();
            this.splitContainer3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).BeginInit();
            this.splitContainer4.Panel1.SuspendLayout();
            this.splitContainer4.Panel2.SuspendLayout();
            this.splitContainer4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).BeginInit();
            this.splitContainer5.Panel1.SuspendLayout();
            this.splitContainer5.Panel2.SuspendLayout();
            this.splitContainer5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).BeginInit();
            this.splitContainer6.Panel1.SuspendLayout();
            this.splitContainer6.Panel2.SuspendLayout();
            this.splitContainer6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).BeginInit();
            this.splitContainer7.Panel1.SuspendLayout();
            this.splitContainer7.Panel2.SuspendLayout();
            this.splitContainer7.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).BeginInit();
            this.splitContainer8.Panel1.SuspendLayout();
            this.splitContainer8.Panel2.SuspendLayout();
            this.splitContainer8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer9)).BeginInit();
            this.splitContainer9.Panel1.SuspendLayout();
            this.splitContainer9.Panel2.SuspendLayout();
            this.splitContainer9.SuspendLayout();
            this.panelTitle.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.panel13.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.panel14.SuspendLayout();
            this.panel1.SuspendLayout();
            this.flowLayoutPanel2.SuspendLayout();
            this.panelExcel.SuspendLayout();
            this.panelBasicData1.SuspendLayout();
            this.panelBasicData2.SuspendLayout();
            this.panelBasicData3.SuspendLayout();
            this.panelBasicData1Ins.SuspendLayout();
            this.panel6.SuspendLayout();
            this.panel3.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.panelBasicData1Upd.SuspendLayout();
            this.panel10.SuspendLayout();
            this.panel4.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.panelBasicData2Ins.SuspendLayout();
            this.panel7.SuspendLayout();
            this.panel5.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.panelBasicData2Upd.SuspendLayout();
            this.panel11.SuspendLayout();
            this.panel12.SuspendLayout();
            this.tableLayoutPanel4.SuspendLayout();
            this.panelBasicData3Ins.SuspendLayout();
            this.panel22.SuspendLayout();
            this.panel23.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.panelBasicData3Upd.SuspendLayout();
            this.panel19.SuspendLayout();
            this.panel20.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.panelMasterData.SuspendLayout();
            this.panel8.SuspendLayout();
            this.panel15.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.panelTemplate.SuspendLayout();
            this.panel9.SuspendLayout();
            this.panel16.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.panelSheetMasterData.SuspendLayout();
            this.panel17.SuspendLayout();
            this.panel18.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            this.splitContainer2.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.panelTitle);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.splitContainer1);
            this.splitContainer2.Size = new System.Drawing.Size(1280, 760);
            this.splitContainer2.SplitterDistance = 64;
            this.splitContainer2.TabIndex = 0;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 0);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.panel13);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.splitContainer5);
            this.splitContainer1.Size = new System.Drawing.Size(1280, 692);
            this.splitContainer1.SplitterDistance = 160;
            this.splitContainer1.TabIndex = 1;
            // 
            // splitContainer5
            // 
            this.splitContainer5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer5.Location = new System.Drawing.Point(0, 0);
            this.splitContainer5.Name = "splitContainer5";
            // 
            // splitContainer5.Panel1
            // 
            this.splitContainer5.Panel1.Controls.Add(this.panel1);
            // 
            // splitContainer5.Panel2
            // 
            this.splitContainer5.Panel2.Controls.Add(this.splitContainer6);
            this.splitContainer5.Size = new System.Drawing.Size(1116, 692);
            this.splitContainer5.SplitterDistance = 300;
            this.splitContainer5.TabIndex = 2;
            // 
            // splitContainer6
            // 
            this.splitContainer6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer6.Location = new System.Drawing.Point(0, 0);
            this.splitContainer6.Name = "splitContainer6";
            // 
            // splitContainer6.Panel1
            // 
            this.splitContainer6.Panel1.Controls.Add(this.splitContainer7);
            // 
            // splitContainer6.Panel2
            // 
            this.splitContainer6.Panel2.Controls.Add(this.splitContainer9);
            this.splitContainer6.Size = new System.Drawing.Size(812, 692);
            this.splitContainer6.SplitterDistance = 420;
            this.splitContainer6.TabIndex = 3;
            // 
            // splitContainer7
            // 
            this.splitContainer7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer7.Location = new System.Drawing.Point(0, 0);
            this.splitContainer7.Name = "splitContainer7";
            this.splitContainer7.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer7.Panel1
            // 
            // 
            // splitContainer7.Panel2
            // 
            this.splitContainer7.Panel2Collapsed = true;
            this.splitContainer7.Size = new System.Drawing.Size(420, 692);
            this.splitContainer7.SplitterDistance = 600;
            this.splitContainer7.TabIndex = 4;
            // 
            // splitContainer9
            // 
            this.splitContainer9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer9.Location = new System.Drawing.Point(0, 0);
            this.splitContainer9.Name = "splitContainer9";
            this.splitContainer9.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer9.Panel1
            // 
            // 
            // splitContainer9.Panel2
            // 
            this.splitContainer9.Panel2Collapsed = true;
            this.splitContainer9.Size = new System.Drawing.Size(388, 692);
            this.splitContainer9.SplitterDistance = 600;
            this.splitContainer9.TabIndex = 5;
            // 
            // splitContainer3
            // 
            this.splitContainer3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer3.Location = new System.Drawing.Point(0, 0);
            this.splitContainer3.Name = "splitContainer3";
            this.splitContainer3.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer3.Panel1
            // 
            this.splitContainer3.Panel1.Controls.Add(this.panelBasicData1Ins);
            // 
            // splitContainer3.Panel2
            // 
            this.splitContainer3.Panel2.Controls.Add(this.panelBasicData1Upd);
            this.splitContainer3.Size = new System.Drawing.Size(300, 692);
            this.splitContainer3.SplitterDistance = 220;
            this.splitContainer3.TabIndex = 6;
            // 
            // splitContainer4
            // 
            this.splitContainer4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer4.Location = new System.Drawing.Point(0, 0);
            this.splitContainer4.Name = "splitContainer4";
            this.splitContainer4.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer4.Panel1
            // 
            this.splitContainer4.Panel1.Controls.Add(this.panelBasicData2Ins);
            // 
            // splitContainer4.Panel2
            // 
            this.splitContainer4.Panel2.Controls.Add(this.panelBasicData2Upd);
            this.splitContainer4.Size = new System.Drawing.Size(300, 692);
            this.splitContainer4.SplitterDistance = 220;
            this.splitContainer4.TabIndex = 7;
            // 
            // splitContainer8
            // 
            this.splitContainer8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer8.Location = new System.Drawing.Point(0, 0);
            this.splitContainer8.Name = "splitContainer8";
            this.splitContainer8.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer8.Panel1
            // 
            this.splitContainer8.Panel1.Controls.Add(this.panelBasicData3Ins);
            // 
            // splitContainer8.Panel2
            // 
            this.splitContainer8.Panel2.Controls.Add(this.panelBasicData3Upd);
            this.splitContainer8.Size = new System.Drawing.Size(300, 692);
            this.splitContainer8.SplitterDistance = 220;
            this.splitContainer8.TabIndex = 8;
            // 
            // panelTitle
            // 
            this.panelTitle.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(109)))), ((int)(((byte)(121)))), ((int)(((byte)(147)))));
            this.panelTitle.Controls.Add(this.tableLayoutPanel7);
            this.panelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTitle.ForeColor = System.Drawing.Color.White;
            this.panelTitle.Name = "panelTitle";
            this.panelTitle.TabIndex = 9;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 2;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel7.Controls.Add(this.tableLayoutPanel8, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.flowLayoutPanel2, 1, 0);
            // 
            // flowLayoutPanel2
            // 
            this.flowLayoutPanel2.AutoSize = true;
            this.flowLayoutPanel2.Controls.Add(this.labelDateTime);
            this.flowLayoutPanel2.Controls.Add(this.button1);
            this.flowLayoutPanel2.Name = "flowLayoutPanel2";
            this.flowLayoutPanel2.TabIndex = 10;
            this.flowLayoutPanel2.WrapContents = false;
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.TabIndex = 11;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.AutoSize = true;
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.Controls.Add(this.labelTitle, 0, 0);
            this.tableLayoutPanel8.Controls.Add(this.labelTitle2, 0, 1);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.TabIndex = 12;
            // 
            // labelTitle
            // 
            this.labelTitle.AutoSize = true;
            this.labelTitle.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            this.labelTitle.Name = "labelTitle";
            this.labelTitle.TabIndex = 13;
            this.labelTitle.Text = "業務データ出力";
            // 
            // labelTitle2
            // 
            this.labelTitle2.AutoSize = true;
            this.labelTitle2.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 20F);
            this.labelTitle2.Name = "labelTitle2";
            this.labelTitle2.TabIndex = 14;
            this.labelTitle2.Text = "Cornucopia";
            // 
            // labelDateTime
            // 
            this.labelDateTime.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.labelDateTime.AutoSize = true;
            this.labelDateTime.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 12F);
            this.labelDateTime.Name = "labelDateTime";
            this.labelDateTime.TabIndex = 15;
            // 
            // button1
            // 
            this.button1.Size = new System.Drawing.Size(48, 48);
            this.button1.FlatAppearance.BorderSize = 0;
            this.button1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button1.Font = new System.Drawing.Font("DejaVu Sans", 20F);
            this.button1.Name = "button1";
            this.button1.TabIndex = 16;
            this.button1.Text = "⚙";
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // panel13
            // 
            this.panel13.Controls.Add(this.tableLayoutPanel9);
            this.panel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel13.Name = "panel13";
            this.panel13.TabIndex = 17;
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 1;
            this.tableLayoutPanel9.Controls.Add(this.flowLayoutPanel1, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.panel14, 0, 1);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 2;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 48F));
            this.tableLayoutPanel9.TabIndex = 18;
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.buttonBasicData1);
            this.flowLayoutPanel1.Controls.Add(this.buttonBasicData2);
            this.flowLayoutPanel1.Controls.Add(this.buttonBasicData3);
            this.flowLayoutPanel1.Controls.Add(this.buttonMasterData);
            this.flowLayoutPanel1.Controls.Add(this.buttonTemplate);
            this.flowLayoutPanel1.Controls.Add(this.buttonExcel);
            this.flowLayoutPanel1.Controls.Add(this.buttonSheetMasterData);
            this.flowLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.flowLayoutPanel1.FlowDirection = System.Windows.Forms.FlowDirection.TopDown;
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.TabIndex = 19;
            this.flowLayoutPanel1.WrapContents = false;
            // 
            // buttonBasicData1
            // 
            this.buttonBasicData1.BackColor = System.Drawing.Color.Gray;
            this.buttonBasicData1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBasicData1.ForeColor = System.Drawing.Color.White;
            this.buttonBasicData1.Name = "buttonBasicData1";
            this.buttonBasicData1.Size = new System.Drawing.Size(150, 40);
            this.buttonBasicData1.TabIndex = 20;
            this.buttonBasicData1.Text = "基本データ1";
            this.buttonBasicData1.UseVisualStyleBackColor = false;
            this.buttonBasicData1.Click += new System.EventHandler(this.buttonBasicData1_Click);
            // 
            // buttonBasicData2
            // 
            this.buttonBasicData2.BackColor = System.Drawing.Color.Gray;
            this.buttonBasicData2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBasicData2.ForeColor = System.Drawing.Color.White;
            this.buttonBasicData2.Name = "buttonBasicData2";
            this.buttonBasicData2.Size = new System.Drawing.Size(150, 40);
            this.buttonBasicData2.TabIndex = 21;
            this.buttonBasicData2.Text = "基本データ2";
            this.buttonBasicData2.UseVisualStyleBackColor = false;
            this.buttonBasicData2.Click += new System.EventHandler(this.buttonBasicData2_Click);
            // 
            // buttonBasicData3
            // 
            this.buttonBasicData3.BackColor = System.Drawing.Color.Gray;
            this.buttonBasicData3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonBasicData3.ForeColor = System.Drawing.Color.White;
            this.buttonBasicData3.Name = "buttonBasicData3";
            this.buttonBasicData3.Size = new System.Drawing.Size(150, 40);
            this.buttonBasicData3.TabIndex = 22;
            this.buttonBasicData3.Text = "基本データ3";
            this.buttonBasicData3.UseVisualStyleBackColor = false;
            this.buttonBasicData3.Click += new System.EventHandler(this.buttonBasicData3_Click);
            // 
            // buttonMasterData
            // 
            this.buttonMasterData.BackColor = System.Drawing.Color.Gray;
            this.buttonMasterData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonMasterData.ForeColor = System.Drawing.Color.White;
            this.buttonMasterData.Name = "buttonMasterData";
            this.buttonMasterData.Size = new System.Drawing.Size(150, 40);
            this.buttonMasterData.TabIndex = 23;
            this.buttonMasterData.Text = "マスターデータ";
            this.buttonMasterData.UseVisualStyleBackColor = false;
            this.buttonMasterData.Click += new System.EventHandler(this.buttonMasterData_Click);
            // 
            // buttonTemplate
            // 
            this.buttonTemplate.BackColor = System.Drawing.Color.Gray;
            this.buttonTemplate.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonTemplate.ForeColor = System.Drawing.Color.White;
            this.buttonTemplate.Name = "buttonTemplate";
            this.buttonTemplate.Size = new System.Drawing.Size(150, 40);
            this.buttonTemplate.TabIndex = 24;
            this.buttonTemplate.Text = "出力テンプレート";
            this.buttonTemplate.UseVisualStyleBackColor = false;
            this.buttonTemplate.Click += new System.EventHandler(this.buttonTemplate_Click);
            // 
            // buttonExcel
            // 
            this.buttonExcel.BackColor = System.Drawing.Color.Gray;
            this.buttonExcel.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonExcel.ForeColor = System.Drawing.Color.White;
            this.buttonExcel.Name = "buttonExcel";
            this.buttonExcel.Size = new System.Drawing.Size(150, 40);
            this.buttonExcel.TabIndex = 25;
            this.buttonExcel.Text = "エクセル出力";
            this.buttonExcel.UseVisualStyleBackColor = false;
            this.buttonExcel.Click += new System.EventHandler(this.buttonExcel_Click);
            // 
            // buttonSheetMasterData
            // 
            this.buttonSheetMasterData.BackColor = System.Drawing.Color.Gray;
            this.buttonSheetMasterData.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonSheetMasterData.ForeColor = System.Drawing.Color.White;
            this.buttonSheetMasterData.Name = "buttonSheetMasterData";
            this.buttonSheetMasterData.Size = new System.Drawing.Size(150, 40);
            this.buttonSheetMasterData.TabIndex = 26;
            this.buttonSheetMasterData.Text = "シートマスターデータ";
            this.buttonSheetMasterData.UseVisualStyleBackColor = false;
            this.buttonSheetMasterData.Click += new System.EventHandler(this.buttonSheetMasterData_Click);
            // 
            // panel14
            // 
            this.panel14.Controls.Add(this.buttonCustomize);
            this.panel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel14.Name = "panel14";
            this.panel14.TabIndex = 27;
            // 
            // buttonCustomize
            // 
            this.buttonCustomize.BackColor = System.Drawing.Color.Gray;
            this.buttonCustomize.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonCustomize.ForeColor = System.Drawing.Color.White;
            this.buttonCustomize.Name = "buttonCustomize";
            this.buttonCustomize.Size = new System.Drawing.Size(150, 40);
            this.buttonCustomize.TabIndex = 28;
            this.buttonCustomize.Text = "業務カスタマイズ";
            this.buttonCustomize.UseVisualStyleBackColor = false;
            this.buttonCustomize.Click += new System.EventHandler(this.buttonCustomize_Click);
            this.buttonCustomize.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.panelExcel);
            this.panel1.Controls.Add(this.panelTemplate);
            this.panel1.Controls.Add(this.panelMasterData);
            this.panel1.Controls.Add(this.panelSheetMasterData);
            this.panel1.Controls.Add(this.panelBasicData1);
            this.panel1.Controls.Add(this.panelBasicData2);
            this.panel1.Controls.Add(this.panelBasicData3);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Name = "panel1";
            this.panel1.TabIndex = 29;
            // 
            // panelBasicData1
            // 
            this.panelBasicData1.Controls.Add(this.splitContainer3);
            this.panelBasicData1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicData1.Name = "panelBasicData1";
            this.panelBasicData1.TabIndex = 30;
            // 
            // panelBasicData2
            // 
            this.panelBasicData2.Controls.Add(this.splitContainer4);
            this.panelBasicData2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicData2.Name = "panelBasicData2";
            this.panelBasicData2.TabIndex = 31;
            this.panelBasicData2.Visible = false;
            // 
            // panelBasicData3
            // 
            this.panelBasicData3.Controls.Add(this.splitContainer8);
            this.panelBasicData3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicData3.Name = "panelBasicData3";
            this.panelBasicData3.TabIndex = 32;
            this.panelBasicData3.Visible = false;
            // 
            // panelExcel
            // 
            this.panelExcel.Controls.Add(this.listView1);
            this.panelExcel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelExcel.Name = "panelExcel";
            this.panelExcel.Padding = new System.Windows.Forms.Padding(8);
            this.panelExcel.Size = new System.Drawing.Size(300, 692);
            this.panelExcel.TabIndex = 33;
            this.panelExcel.Visible = false;
            // 
            // listView1
            // 
            this.listView1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.listView1.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.listView1.Columns.AddRange(new System.Windows.Forms.ColumnHeader[] {
            this.columnHeader1});
            this.listView1.FullRowSelect = true;
            this.listView1.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.listView1.HideSelection = false;
            this.listView1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listView1.MultiSelect = false;
            this.listView1.Name = "listView1";
            this.listView1.TabIndex = 34;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.View = System.Windows.Forms.View.Details;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // columnHeader1
            // 
            this.columnHeader1.Width = 280;
            // 
            // panelBasicData1Ins
            // 
            this.panelBasicData1Ins.Controls.Add(this.label3);
            this.panelBasicData1Ins.Controls.Add(this.panel6);
            this.panelBasicData1Ins.Controls.Add(this.button8);
            this.panelBasicData1Ins.Controls.Add(this.button9);
            this.panelBasicData1Ins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicData1Ins.Name = "panelBasicData1Ins";
            this.panelBasicData1Ins.TabIndex = 35;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.label3.Location = new System.Drawing.Point(10, 10);
            this.label3.Name = "label3";
            this.label3.TabIndex = 36;
            this.label3.Text = "ファイル登録";
            // 
            // panel6
            // 
            this.panel6.AllowDrop = true;
            this.panel6.BackColor = System.Drawing.Color.Gray;
            this.panel6.Controls.Add(this.panel3);
            this.panel6.Location = new System.Drawing.Point(10, 32);
            this.panel6.Name = "panel6";
            this.panel6.Padding = new System.Windows.Forms.Padding(2);
            this.panel6.Size = new System.Drawing.Size(270, 100);
            this.panel6.TabIndex = 37;
            // 
            // panel3
            // 
            this.panel3.AllowDrop = true;
            this.panel3.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel3.Controls.Add(this.tableLayoutPanel1);
            this.panel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel3.Name = "panel3";
            this.panel3.TabIndex = 38;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.AllowDrop = true;
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.Controls.Add(this.labelBasicData1Reg, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.button14, 0, 1);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 2;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel1.TabIndex = 39;
            // 
            // labelBasicData1Reg
            // 
            this.labelBasicData1Reg.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelBasicData1Reg.AutoSize = true;
            this.labelBasicData1Reg.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.labelBasicData1Reg.Name = "labelBasicData1Reg";
            this.labelBasicData1Reg.TabIndex = 40;
            this.labelBasicData1Reg.Text = "ファイルをドロップ";
            // 
            // button14
            // 
            this.button14.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button14.Name = "button14";
            this.button14.Size = new System.Drawing.Size(90, 25);
            this.button14.TabIndex = 41;
            this.button14.Text = "ファイル選択";
            this.button14.UseVisualStyleBackColor = false;
            this.button14.Click += new System.EventHandler(this.button14_Click);
            this.button14.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // button8
            // 
            this.button8.BackColor = System.Drawing.Color.SteelBlue;
            this.button8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button8.ForeColor = System.Drawing.Color.White;
            this.button8.Location = new System.Drawing.Point(124, 145);
            this.button8.Name = "button8";
            this.button8.Size = new System.Drawing.Size(75, 25);
            this.button8.TabIndex = 42;
            this.button8.Text = "登録";
            this.button8.UseVisualStyleBackColor = false;
            this.button8.Click += new System.EventHandler(this.button8_Click);
            this.button8.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            // 
            // button9
            // 
            this.button9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button9.Location = new System.Drawing.Point(205, 145);
            this.button9.Name = "button9";
            this.button9.Size = new System.Drawing.Size(75, 25);
            this.button9.TabIndex = 43;
            this.button9.Text = "クリア";
            this.button9.UseVisualStyleBackColor = false;
            this.button9.Click += new System.EventHandler(this.button9_Click);
            this.button9.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            this.panel6.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop1);
            this.panel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop1);
            this.tableLayoutPanel1.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop1);
            // 
            // panelBasicData1Upd
            // 
            this.panelBasicData1Upd.Controls.Add(this.label14);
            this.panelBasicData1Upd.Controls.Add(this.panel10);
            this.panelBasicData1Upd.Controls.Add(this.button20);
            this.panelBasicData1Upd.Controls.Add(this.button21);
            this.panelBasicData1Upd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicData1Upd.Name = "panelBasicData1Upd";
            this.panelBasicData1Upd.TabIndex = 44;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.label14.Location = new System.Drawing.Point(10, 10);
            this.label14.Name = "label14";
            this.label14.TabIndex = 45;
            this.label14.Text = "変更・削除";
            // 
            // panel10
            // 
            this.panel10.AllowDrop = true;
            this.panel10.BackColor = System.Drawing.Color.Gray;
            this.panel10.Controls.Add(this.panel4);
            this.panel10.Location = new System.Drawing.Point(10, 32);
            this.panel10.Name = "panel10";
            this.panel10.Padding = new System.Windows.Forms.Padding(2);
            this.panel10.Size = new System.Drawing.Size(270, 100);
            this.panel10.TabIndex = 46;
            // 
            // panel4
            // 
            this.panel4.AllowDrop = true;
            this.panel4.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel4.Controls.Add(this.tableLayoutPanel2);
            this.panel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel4.Name = "panel4";
            this.panel4.TabIndex = 47;
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.AllowDrop = true;
            this.tableLayoutPanel2.ColumnCount = 1;
            this.tableLayoutPanel2.Controls.Add(this.labelBasicData1Upd, 0, 0);
            this.tableLayoutPanel2.Controls.Add(this.button19, 0, 1);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel2.TabIndex = 48;
            // 
            // labelBasicData1Upd
            // 
            this.labelBasicData1Upd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelBasicData1Upd.AutoSize = true;
            this.labelBasicData1Upd.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.labelBasicData1Upd.Name = "labelBasicData1Upd";
            this.labelBasicData1Upd.TabIndex = 49;
            this.labelBasicData1Upd.Text = "ファイルをドロップ";
            // 
            // button19
            // 
            this.button19.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button19.Name = "button19";
            this.button19.Size = new System.Drawing.Size(90, 25);
            this.button19.TabIndex = 50;
            this.button19.Text = "ファイル選択";
            this.button19.UseVisualStyleBackColor = false;
            this.button19.Click += new System.EventHandler(this.Button19_Click);
            this.button19.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // button20
            // 
            this.button20.BackColor = System.Drawing.Color.SteelBlue;
            this.button20.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button20.ForeColor = System.Drawing.Color.White;
            this.button20.Location = new System.Drawing.Point(124, 145);
            this.button20.Name = "button20";
            this.button20.Size = new System.Drawing.Size(75, 25);
            this.button20.TabIndex = 51;
            this.button20.Text = "更新";
            this.button20.UseVisualStyleBackColor = false;
            this.button20.Click += new System.EventHandler(this.button20_Click);
            this.button20.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            // 
            // button21
            // 
            this.button21.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button21.Location = new System.Drawing.Point(205, 145);
            this.button21.Name = "button21";
            this.button21.Size = new System.Drawing.Size(75, 25);
            this.button21.TabIndex = 52;
            this.button21.Text = "クリア";
            this.button21.UseVisualStyleBackColor = false;
            this.button21.Click += new System.EventHandler(this.button21_Click);
            this.button21.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            this.panel10.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop5);
            this.panel4.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop5);
            this.tableLayoutPanel2.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop5);
            // 
            // panelBasicData2Ins
            // 
            this.panelBasicData2Ins.Controls.Add(this.label2);
            this.panelBasicData2Ins.Controls.Add(this.panel7);
            this.panelBasicData2Ins.Controls.Add(this.button7);
            this.panelBasicData2Ins.Controls.Add(this.button6);
            this.panelBasicData2Ins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicData2Ins.Name = "panelBasicData2Ins";
            this.panelBasicData2Ins.TabIndex = 53;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.label2.Location = new System.Drawing.Point(10, 10);
            this.label2.Name = "label2";
            this.label2.TabIndex = 54;
            this.label2.Text = "ファイル登録";
            // 
            // panel7
            // 
            this.panel7.AllowDrop = true;
            this.panel7.BackColor = System.Drawing.Color.Gray;
            this.panel7.Controls.Add(this.panel5);
            this.panel7.Location = new System.Drawing.Point(10, 32);
            this.panel7.Name = "panel7";
            this.panel7.Padding = new System.Windows.Forms.Padding(2);
            this.panel7.Size = new System.Drawing.Size(270, 100);
            this.panel7.TabIndex = 55;
            // 
            // panel5
            // 
            this.panel5.AllowDrop = true;
            this.panel5.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel5.Controls.Add(this.tableLayoutPanel3);
            this.panel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel5.Name = "panel5";
            this.panel5.TabIndex = 56;
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.AllowDrop = true;
            this.tableLayoutPanel3.ColumnCount = 1;
            this.tableLayoutPanel3.Controls.Add(this.labelBasicData2Reg, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.button15, 0, 1);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 2;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel3.TabIndex = 57;
            // 
            // labelBasicData2Reg
            // 
            this.labelBasicData2Reg.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelBasicData2Reg.AutoSize = true;
            this.labelBasicData2Reg.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.labelBasicData2Reg.Name = "labelBasicData2Reg";
            this.labelBasicData2Reg.TabIndex = 58;
            this.labelBasicData2Reg.Text = "ファイルをドロップ";
            // 
            // button15
            // 
            this.button15.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button15.Name = "button15";
            this.button15.Size = new System.Drawing.Size(90, 25);
            this.button15.TabIndex = 59;
            this.button15.Text = "ファイル選択";
            this.button15.UseVisualStyleBackColor = false;
            this.button15.Click += new System.EventHandler(this.button15_Click);
            this.button15.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // button7
            // 
            this.button7.BackColor = System.Drawing.Color.SteelBlue;
            this.button7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button7.ForeColor = System.Drawing.Color.White;
            this.button7.Location = new System.Drawing.Point(124, 145);
            this.button7.Name = "button7";
            this.button7.Size = new System.Drawing.Size(75, 25);
            this.button7.TabIndex = 60;
            this.button7.Text = "登録";
            this.button7.UseVisualStyleBackColor = false;
            this.button7.Click += new System.EventHandler(this.button7_Click);
            this.button7.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            // 
            // button6
            // 
            this.button6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button6.Location = new System.Drawing.Point(205, 145);
            this.button6.Name = "button6";
            this.button6.Size = new System.Drawing.Size(75, 25);
            this.button6.TabIndex = 61;
            this.button6.Text = "クリア";
            this.button6.UseVisualStyleBackColor = false;
            this.button6.Click += new System.EventHandler(this.button6_Click);
            this.button6.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            this.panel7.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop2);
            this.panel5.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop2);
            this.tableLayoutPanel3.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop2);
            // 
            // panelBasicData2Upd
            // 
            this.panelBasicData2Upd.Controls.Add(this.label15);
            this.panelBasicData2Upd.Controls.Add(this.panel11);
            this.panelBasicData2Upd.Controls.Add(this.button23);
            this.panelBasicData2Upd.Controls.Add(this.button24);
            this.panelBasicData2Upd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicData2Upd.Name = "panelBasicData2Upd";
            this.panelBasicData2Upd.TabIndex = 62;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.label15.Location = new System.Drawing.Point(10, 10);
            this.label15.Name = "label15";
            this.label15.TabIndex = 63;
            this.label15.Text = "変更・削除";
            // 
            // panel11
            // 
            this.panel11.AllowDrop = true;
            this.panel11.BackColor = System.Drawing.Color.Gray;
            this.panel11.Controls.Add(this.panel12);
            this.panel11.Location = new System.Drawing.Point(10, 32);
            this.panel11.Name = "panel11";
            this.panel11.Padding = new System.Windows.Forms.Padding(2);
            this.panel11.Size = new System.Drawing.Size(270, 100);
            this.panel11.TabIndex = 64;
            // 
            // panel12
            // 
            this.panel12.AllowDrop = true;
            this.panel12.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel12.Controls.Add(this.tableLayoutPanel4);
            this.panel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel12.Name = "panel12";
            this.panel12.TabIndex = 65;
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.AllowDrop = true;
            this.tableLayoutPanel4.ColumnCount = 1;
            this.tableLayoutPanel4.Controls.Add(this.labelBasicData2Upd, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.button22, 0, 1);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 2;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel4.TabIndex = 66;
            // 
            // labelBasicData2Upd
            // 
            this.labelBasicData2Upd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelBasicData2Upd.AutoSize = true;
            this.labelBasicData2Upd.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.labelBasicData2Upd.Name = "labelBasicData2Upd";
            this.labelBasicData2Upd.TabIndex = 67;
            this.labelBasicData2Upd.Text = "ファイルをドロップ";
            // 
            // button22
            // 
            this.button22.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button22.Name = "button22";
            this.button22.Size = new System.Drawing.Size(90, 25);
            this.button22.TabIndex = 68;
            this.button22.Text = "ファイル選択";
            this.button22.UseVisualStyleBackColor = false;
            this.button22.Click += new System.EventHandler(this.Button22_Click);
            this.button22.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // button23
            // 
            this.button23.BackColor = System.Drawing.Color.SteelBlue;
            this.button23.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button23.ForeColor = System.Drawing.Color.White;
            this.button23.Location = new System.Drawing.Point(124, 145);
            this.button23.Name = "button23";
            this.button23.Size = new System.Drawing.Size(75, 25);
            this.button23.TabIndex = 69;
            this.button23.Text = "更新";
            this.button23.UseVisualStyleBackColor = false;
            this.button23.Click += new System.EventHandler(this.button23_Click);
            this.button23.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            // 
            // button24
            // 
            this.button24.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button24.Location = new System.Drawing.Point(205, 145);
            this.button24.Name = "button24";
            this.button24.Size = new System.Drawing.Size(75, 25);
            this.button24.TabIndex = 70;
            this.button24.Text = "クリア";
            this.button24.UseVisualStyleBackColor = false;
            this.button24.Click += new System.EventHandler(this.button24_Click);
            this.button24.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            this.panel11.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop6);
            this.panel12.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop6);
            this.tableLayoutPanel4.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop6);
            // 
            // panelBasicData3Ins
            // 
            this.panelBasicData3Ins.Controls.Add(this.label17);
            this.panelBasicData3Ins.Controls.Add(this.panel22);
            this.panelBasicData3Ins.Controls.Add(this.button25);
            this.panelBasicData3Ins.Controls.Add(this.button26);
            this.panelBasicData3Ins.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicData3Ins.Name = "panelBasicData3Ins";
            this.panelBasicData3Ins.TabIndex = 71;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.label17.Location = new System.Drawing.Point(10, 10);
            this.label17.Name = "label17";
            this.label17.TabIndex = 72;
            this.label17.Text = "ファイル登録";
            // 
            // panel22
            // 
            this.panel22.AllowDrop = true;
            this.panel22.BackColor = System.Drawing.Color.Gray;
            this.panel22.Controls.Add(this.panel23);
            this.panel22.Location = new System.Drawing.Point(10, 32);
            this.panel22.Name = "panel22";
            this.panel22.Padding = new System.Windows.Forms.Padding(2);
            this.panel22.Size = new System.Drawing.Size(270, 100);
            this.panel22.TabIndex = 73;
            // 
            // panel23
            // 
            this.panel23.AllowDrop = true;
            this.panel23.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel23.Controls.Add(this.tableLayoutPanel11);
            this.panel23.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel23.Name = "panel23";
            this.panel23.TabIndex = 74;
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.AllowDrop = true;
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.Controls.Add(this.labelBasicData3Reg, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.button18, 0, 1);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 2;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel11.TabIndex = 75;
            // 
            // labelBasicData3Reg
            // 
            this.labelBasicData3Reg.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelBasicData3Reg.AutoSize = true;
            this.labelBasicData3Reg.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.labelBasicData3Reg.Name = "labelBasicData3Reg";
            this.labelBasicData3Reg.TabIndex = 76;
            this.labelBasicData3Reg.Text = "ファイルをドロップ";
            // 
            // button18
            // 
            this.button18.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button18.Name = "button18";
            this.button18.Size = new System.Drawing.Size(90, 25);
            this.button18.TabIndex = 77;
            this.button18.Text = "ファイル選択";
            this.button18.UseVisualStyleBackColor = false;
            this.button18.Click += new System.EventHandler(this.Button18_Click);
            this.button18.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // button25
            // 
            this.button25.BackColor = System.Drawing.Color.SteelBlue;
            this.button25.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button25.ForeColor = System.Drawing.Color.White;
            this.button25.Location = new System.Drawing.Point(124, 145);
            this.button25.Name = "button25";
            this.button25.Size = new System.Drawing.Size(75, 25);
            this.button25.TabIndex = 78;
            this.button25.Text = "登録";
            this.button25.UseVisualStyleBackColor = false;
            this.button25.Click += new System.EventHandler(this.button25_Click);
            this.button25.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            // 
            // button26
            // 
            this.button26.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button26.Location = new System.Drawing.Point(205, 145);
            this.button26.Name = "button26";
            this.button26.Size = new System.Drawing.Size(75, 25);
            this.button26.TabIndex = 79;
            this.button26.Text = "クリア";
            this.button26.UseVisualStyleBackColor = false;
            this.button26.Click += new System.EventHandler(this.button26_Click);
            this.button26.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            this.panel22.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop7);
            this.panel23.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop7);
            this.tableLayoutPanel11.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop7);
            // 
            // panelBasicData3Upd
            // 
            this.panelBasicData3Upd.Controls.Add(this.label6);
            this.panelBasicData3Upd.Controls.Add(this.panel19);
            this.panelBasicData3Upd.Controls.Add(this.button4);
            this.panelBasicData3Upd.Controls.Add(this.button5);
            this.panelBasicData3Upd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelBasicData3Upd.Name = "panelBasicData3Upd";
            this.panelBasicData3Upd.TabIndex = 80;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.label6.Location = new System.Drawing.Point(10, 10);
            this.label6.Name = "label6";
            this.label6.TabIndex = 81;
            this.label6.Text = "変更・削除";
            // 
            // panel19
            // 
            this.panel19.AllowDrop = true;
            this.panel19.BackColor = System.Drawing.Color.Gray;
            this.panel19.Controls.Add(this.panel20);
            this.panel19.Location = new System.Drawing.Point(10, 32);
            this.panel19.Name = "panel19";
            this.panel19.Padding = new System.Windows.Forms.Padding(2);
            this.panel19.Size = new System.Drawing.Size(270, 100);
            this.panel19.TabIndex = 82;
            // 
            // panel20
            // 
            this.panel20.AllowDrop = true;
            this.panel20.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel20.Controls.Add(this.tableLayoutPanel10);
            this.panel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel20.Name = "panel20";
            this.panel20.TabIndex = 83;
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.AllowDrop = true;
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.Controls.Add(this.labelBasicData3Upd, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.button3, 0, 1);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 2;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel10.TabIndex = 84;
            // 
            // labelBasicData3Upd
            // 
            this.labelBasicData3Upd.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelBasicData3Upd.AutoSize = true;
            this.labelBasicData3Upd.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.labelBasicData3Upd.Name = "labelBasicData3Upd";
            this.labelBasicData3Upd.TabIndex = 85;
            this.labelBasicData3Upd.Text = "ファイルをドロップ";
            // 
            // button3
            // 
            this.button3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(90, 25);
            this.button3.TabIndex = 86;
            this.button3.Text = "ファイル選択";
            this.button3.UseVisualStyleBackColor = false;
            this.button3.Click += new System.EventHandler(this.Button3_Click);
            this.button3.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // button4
            // 
            this.button4.BackColor = System.Drawing.Color.SteelBlue;
            this.button4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button4.ForeColor = System.Drawing.Color.White;
            this.button4.Location = new System.Drawing.Point(124, 145);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 25);
            this.button4.TabIndex = 87;
            this.button4.Text = "更新";
            this.button4.UseVisualStyleBackColor = false;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            this.button4.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            // 
            // button5
            // 
            this.button5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button5.Location = new System.Drawing.Point(205, 145);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(75, 25);
            this.button5.TabIndex = 88;
            this.button5.Text = "クリア";
            this.button5.UseVisualStyleBackColor = false;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            this.button5.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            this.panel19.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop8);
            this.panel20.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop8);
            this.tableLayoutPanel10.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop8);
            // 
            // panelMasterData
            // 
            this.panelMasterData.Controls.Add(this.label4);
            this.panelMasterData.Controls.Add(this.panel8);
            this.panelMasterData.Controls.Add(this.button10);
            this.panelMasterData.Controls.Add(this.button11);
            this.panelMasterData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelMasterData.Name = "panelMasterData";
            this.panelMasterData.TabIndex = 89;
            this.panelMasterData.Visible = false;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.label4.Location = new System.Drawing.Point(10, 10);
            this.label4.Name = "label4";
            this.label4.TabIndex = 90;
            this.label4.Text = "マスターデータ登録";
            // 
            // panel8
            // 
            this.panel8.AllowDrop = true;
            this.panel8.BackColor = System.Drawing.Color.Gray;
            this.panel8.Controls.Add(this.panel15);
            this.panel8.Location = new System.Drawing.Point(10, 32);
            this.panel8.Name = "panel8";
            this.panel8.Padding = new System.Windows.Forms.Padding(2);
            this.panel8.Size = new System.Drawing.Size(270, 100);
            this.panel8.TabIndex = 91;
            // 
            // panel15
            // 
            this.panel15.AllowDrop = true;
            this.panel15.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel15.Controls.Add(this.tableLayoutPanel5);
            this.panel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel15.Name = "panel15";
            this.panel15.TabIndex = 92;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.AllowDrop = true;
            this.tableLayoutPanel5.ColumnCount = 1;
            this.tableLayoutPanel5.Controls.Add(this.labelMasterDataReg, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.button16, 0, 1);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 2;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel5.TabIndex = 93;
            // 
            // labelMasterDataReg
            // 
            this.labelMasterDataReg.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelMasterDataReg.AutoSize = true;
            this.labelMasterDataReg.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.labelMasterDataReg.Name = "labelMasterDataReg";
            this.labelMasterDataReg.TabIndex = 94;
            this.labelMasterDataReg.Text = "ファイルをドロップ";
            // 
            // button16
            // 
            this.button16.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button16.Name = "button16";
            this.button16.Size = new System.Drawing.Size(90, 25);
            this.button16.TabIndex = 95;
            this.button16.Text = "ファイル選択";
            this.button16.UseVisualStyleBackColor = false;
            this.button16.Click += new System.EventHandler(this.button16_Click);
            this.button16.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // button10
            // 
            this.button10.BackColor = System.Drawing.Color.SteelBlue;
            this.button10.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button10.ForeColor = System.Drawing.Color.White;
            this.button10.Location = new System.Drawing.Point(124, 145);
            this.button10.Name = "button10";
            this.button10.Size = new System.Drawing.Size(75, 25);
            this.button10.TabIndex = 96;
            this.button10.Text = "登録";
            this.button10.UseVisualStyleBackColor = false;
            this.button10.Click += new System.EventHandler(this.button10_Click);
            this.button10.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            // 
            // button11
            // 
            this.button11.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button11.Location = new System.Drawing.Point(205, 145);
            this.button11.Name = "button11";
            this.button11.Size = new System.Drawing.Size(75, 25);
            this.button11.TabIndex = 97;
            this.button11.Text = "クリア";
            this.button11.UseVisualStyleBackColor = false;
            this.button11.Click += new System.EventHandler(this.button11_Click);
            this.button11.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            this.panel8.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop3);
            this.panel15.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop3);
            this.tableLayoutPanel5.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop3);
            // 
            // panelTemplate
            // 
            this.panelTemplate.Controls.Add(this.label5);
            this.panelTemplate.Controls.Add(this.panel9);
            this.panelTemplate.Controls.Add(this.labelGroupName);
            this.panelTemplate.Controls.Add(this.comboBox1);
            this.panelTemplate.Controls.Add(this.button12);
            this.panelTemplate.Controls.Add(this.button13);
            this.panelTemplate.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelTemplate.Name = "panelTemplate";
            this.panelTemplate.TabIndex = 98;
            this.panelTemplate.Visible = false;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.label5.Location = new System.Drawing.Point(10, 10);
            this.label5.Name = "label5";
            this.label5.TabIndex = 99;
            this.label5.Text = "テンプレート登録";
            // 
            // panel9
            // 
            this.panel9.AllowDrop = true;
            this.panel9.BackColor = System.Drawing.Color.Gray;
            this.panel9.Controls.Add(this.panel16);
            this.panel9.Location = new System.Drawing.Point(10, 32);
            this.panel9.Name = "panel9";
            this.panel9.Padding = new System.Windows.Forms.Padding(2);
            this.panel9.Size = new System.Drawing.Size(270, 100);
            this.panel9.TabIndex = 100;
            // 
            // panel16
            // 
            this.panel16.AllowDrop = true;
            this.panel16.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel16.Controls.Add(this.tableLayoutPanel6);
            this.panel16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel16.Name = "panel16";
            this.panel16.TabIndex = 101;
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.AllowDrop = true;
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.Controls.Add(this.labelTemplateReg, 0, 0);
            this.tableLayoutPanel6.Controls.Add(this.button17, 0, 1);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel6.TabIndex = 102;
            // 
            // labelTemplateReg
            // 
            this.labelTemplateReg.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelTemplateReg.AutoSize = true;
            this.labelTemplateReg.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.labelTemplateReg.Name = "labelTemplateReg";
            this.labelTemplateReg.TabIndex = 103;
            this.labelTemplateReg.Text = "ファイルをドロップ";
            // 
            // button17
            // 
            this.button17.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button17.Name = "button17";
            this.button17.Size = new System.Drawing.Size(90, 25);
            this.button17.TabIndex = 104;
            this.button17.Text = "ファイル選択";
            this.button17.UseVisualStyleBackColor = false;
            this.button17.Click += new System.EventHandler(this.button17_Click);
            this.button17.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // labelGroupName
            // 
            this.labelGroupName.AutoSize = true;
            this.labelGroupName.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.labelGroupName.Location = new System.Drawing.Point(10, 146);
            this.labelGroupName.Name = "labelGroupName";
            this.labelGroupName.TabIndex = 105;
            this.labelGroupName.Text = "グループ名";
            // 
            // comboBox1
            // 
            this.comboBox1.Location = new System.Drawing.Point(90, 143);
            this.comboBox1.Name = "comboBox1";
            this.comboBox1.Size = new System.Drawing.Size(190, 20);
            this.comboBox1.TabIndex = 106;
            // 
            // button12
            // 
            this.button12.BackColor = System.Drawing.Color.SteelBlue;
            this.button12.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button12.ForeColor = System.Drawing.Color.White;
            this.button12.Location = new System.Drawing.Point(124, 175);
            this.button12.Name = "button12";
            this.button12.Size = new System.Drawing.Size(75, 25);
            this.button12.TabIndex = 107;
            this.button12.Text = "登録";
            this.button12.UseVisualStyleBackColor = false;
            this.button12.Click += new System.EventHandler(this.button12_Click);
            this.button12.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            // 
            // button13
            // 
            this.button13.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button13.Location = new System.Drawing.Point(205, 175);
            this.button13.Name = "button13";
            this.button13.Size = new System.Drawing.Size(75, 25);
            this.button13.TabIndex = 108;
            this.button13.Text = "クリア";
            this.button13.UseVisualStyleBackColor = false;
            this.button13.Click += new System.EventHandler(this.button13_Click);
            this.button13.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            this.panel9.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop4);
            this.panel16.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop4);
            this.tableLayoutPanel6.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop4);
            // 
            // panelSheetMasterData
            // 
            this.panelSheetMasterData.Controls.Add(this.label8);
            this.panelSheetMasterData.Controls.Add(this.panel17);
            this.panelSheetMasterData.Controls.Add(this.label7);
            this.panelSheetMasterData.Controls.Add(this.comboBox2);
            this.panelSheetMasterData.Controls.Add(this.button28);
            this.panelSheetMasterData.Controls.Add(this.button29);
            this.panelSheetMasterData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panelSheetMasterData.Name = "panelSheetMasterData";
            this.panelSheetMasterData.TabIndex = 109;
            this.panelSheetMasterData.Visible = false;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.label8.Location = new System.Drawing.Point(10, 10);
            this.label8.Name = "label8";
            this.label8.TabIndex = 110;
            this.label8.Text = "シートマスターデータ登録";
            // 
            // panel17
            // 
            this.panel17.AllowDrop = true;
            this.panel17.BackColor = System.Drawing.Color.Gray;
            this.panel17.Controls.Add(this.panel18);
            this.panel17.Location = new System.Drawing.Point(10, 32);
            this.panel17.Name = "panel17";
            this.panel17.Padding = new System.Windows.Forms.Padding(2);
            this.panel17.Size = new System.Drawing.Size(270, 100);
            this.panel17.TabIndex = 111;
            // 
            // panel18
            // 
            this.panel18.AllowDrop = true;
            this.panel18.BackColor = System.Drawing.Color.WhiteSmoke;
            this.panel18.Controls.Add(this.tableLayoutPanel12);
            this.panel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel18.Name = "panel18";
            this.panel18.TabIndex = 112;
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.AllowDrop = true;
            this.tableLayoutPanel12.ColumnCount = 1;
            this.tableLayoutPanel12.Controls.Add(this.labelSheetMasterDataReg, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.button27, 0, 1);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 2;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel12.TabIndex = 113;
            // 
            // labelSheetMasterDataReg
            // 
            this.labelSheetMasterDataReg.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.labelSheetMasterDataReg.AutoSize = true;
            this.labelSheetMasterDataReg.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.labelSheetMasterDataReg.Name = "labelSheetMasterDataReg";
            this.labelSheetMasterDataReg.TabIndex = 114;
            this.labelSheetMasterDataReg.Text = "ファイルをドロップ";
            // 
            // button27
            // 
            this.button27.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button27.Name = "button27";
            this.button27.Size = new System.Drawing.Size(90, 25);
            this.button27.TabIndex = 115;
            this.button27.Text = "ファイル選択";
            this.button27.UseVisualStyleBackColor = false;
            this.button27.Click += new System.EventHandler(this.button27_Click);
            this.button27.Anchor = System.Windows.Forms.AnchorStyles.None;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 9F);
            this.label7.Location = new System.Drawing.Point(10, 146);
            this.label7.Name = "label7";
            this.label7.TabIndex = 116;
            this.label7.Text = "総称";
            // 
            // comboBox2
            // 
            this.comboBox2.Location = new System.Drawing.Point(90, 143);
            this.comboBox2.Name = "comboBox2";
            this.comboBox2.Size = new System.Drawing.Size(190, 20);
            this.comboBox2.TabIndex = 117;
            // 
            // button28
            // 
            this.button28.BackColor = System.Drawing.Color.SteelBlue;
            this.button28.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button28.ForeColor = System.Drawing.Color.White;
            this.button28.Location = new System.Drawing.Point(124, 175);
            this.button28.Name = "button28";
            this.button28.Size = new System.Drawing.Size(75, 25);
            this.button28.TabIndex = 118;
            this.button28.Text = "登録";
            this.button28.UseVisualStyleBackColor = false;
            this.button28.Click += new System.EventHandler(this.button28_Click);
            this.button28.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            // 
            // button29
            // 
            this.button29.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button29.Location = new System.Drawing.Point(205, 175);
            this.button29.Name = "button29";
            this.button29.Size = new System.Drawing.Size(75, 25);
            this.button29.TabIndex = 119;
            this.button29.Text = "クリア";
            this.button29.UseVisualStyleBackColor = false;
            this.button29.Click += new System.EventHandler(this.button29_Click);
            this.button29.Font = new System.Drawing.Font("HG丸ｺﾞｼｯｸM-PRO", 8F);
            this.panel17.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop9);
            this.panel18.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop9);
            this.tableLayoutPanel12.DragDrop += new System.Windows.Forms.DragEventHandler(this.textBox_DragDrop9);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.終了ToolStripMenuItem,
            this.toolStripSeparator1,
            this.データバックアップToolStripMenuItem,
            this.初期設定値に戻すToolStripMenuItem,
            this.ダウンロードフォルダToolStripMenuItem,
            this.データ削除ToolStripMenuItem,
            this.ライセンスキー登録ToolStripMenuItem1,
            this.ヘルプToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            // 
            // 終了ToolStripMenuItem
            // 
            this.終了ToolStripMenuItem.Name = "終了ToolStripMenuItem";
            this.終了ToolStripMenuItem.Text = "終了";
            this.終了ToolStripMenuItem.Click += new System.EventHandler(this.終了ToolStripMenuItem_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            // 
            // データバックアップToolStripMenuItem
            // 
            this.データバックアップToolStripMenuItem.Name = "データバックアップToolStripMenuItem";
            this.データバックアップToolStripMenuItem.Text = "データバックアップ";
            this.データバックアップToolStripMenuItem.Click += new System.EventHandler(this.データバックアップToolStripMenuItem_Click);
            // 
            // 初期設定値に戻すToolStripMenuItem
            // 
            this.初期設定値に戻すToolStripMenuItem.Name = "初期設定値に戻すToolStripMenuItem";
            this.初期設定値に戻すToolStripMenuItem.Text = "初期設定値に戻す";
            this.初期設定値に戻すToolStripMenuItem.Click += new System.EventHandler(this.初期化ToolStripMenuItem_Click);
            // 
            // ダウンロードフォルダToolStripMenuItem
            // 
            this.ダウンロードフォルダToolStripMenuItem.Name = "ダウンロードフォルダToolStripMenuItem";
            this.ダウンロードフォルダToolStripMenuItem.Text = "ダウンロードフォルダ";
            this.ダウンロードフォルダToolStripMenuItem.Click += new System.EventHandler(this.ダウンロードフォルダToolStripMenuItem_Click);
            // 
            // データ削除ToolStripMenuItem
            // 
            this.データ削除ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.基本データ1ToolStripMenuItem,
            this.基本データ2ToolStripMenuItem,
            this.基本データ3ToolStripMenuItem,
            this.マスターデータToolStripMenuItem,
            this.シートマスターデータToolStripMenuItem,
            this.出力テンプレートToolStripMenuItem});
            this.データ削除ToolStripMenuItem.Name = "データ削除ToolStripMenuItem";
            this.データ削除ToolStripMenuItem.Text = "データ削除";
            // 
            // 基本データ1ToolStripMenuItem
            // 
            this.基本データ1ToolStripMenuItem.Name = "基本データ1ToolStripMenuItem";
            this.基本データ1ToolStripMenuItem.Text = "基本データ1";
            this.基本データ1ToolStripMenuItem.Click += new System.EventHandler(this.基本データ1ToolStripMenuItem_Click);
            // 
            // 基本データ2ToolStripMenuItem
            // 
            this.基本データ2ToolStripMenuItem.Name = "基本データ2ToolStripMenuItem";
            this.基本データ2ToolStripMenuItem.Text = "基本データ2";
            this.基本データ2ToolStripMenuItem.Click += new System.EventHandler(this.基本データ2ToolStripMenuItem_Click);
            // 
            // 基本データ3ToolStripMenuItem
            // 
            this.基本データ3ToolStripMenuItem.Name = "基本データ3ToolStripMenuItem";
            this.基本データ3ToolStripMenuItem.Text = "基本データ3";
            this.基本データ3ToolStripMenuItem.Click += new System.EventHandler(this.基本データ3ToolStripMenuItem_Click);
            // 
            // マスターデータToolStripMenuItem
            // 
            this.マスターデータToolStripMenuItem.Name = "マスターデータToolStripMenuItem";
            this.マスターデータToolStripMenuItem.Text = "マスターデータ";
            this.マスターデータToolStripMenuItem.Click += new System.EventHandler(this.マスターデータToolStripMenuItem_Click);
            // 
            // シートマスターデータToolStripMenuItem
            // 
            this.シートマスターデータToolStripMenuItem.Name = "シートマスターデータToolStripMenuItem";
            this.シートマスターデータToolStripMenuItem.Text = "シートマスターデータ";
            this.シートマスターデータToolStripMenuItem.Click += new System.EventHandler(this.シートマスターデータToolStripMenuItem_Click);
            // 
            // 出力テンプレートToolStripMenuItem
            // 
            this.出力テンプレートToolStripMenuItem.Name = "出力テンプレートToolStripMenuItem";
            this.出力テンプレートToolStripMenuItem.Text = "出力テンプレート";
            this.出力テンプレートToolStripMenuItem.Click += new System.EventHandler(this.出力テンプレートToolStripMenuItem_Click);
            // 
            // ライセンスキー登録ToolStripMenuItem1
            // 
            this.ライセンスキー登録ToolStripMenuItem1.Name = "ライセンスキー登録ToolStripMenuItem1";
            this.ライセンスキー登録ToolStripMenuItem1.Text = "ライセンスキー登録";
            this.ライセンスキー登録ToolStripMenuItem1.Click += new System.EventHandler(this.ライセンスキー登録ToolStripMenuItem_Click);
            // 
            // ヘルプToolStripMenuItem
            // 
            this.ヘルプToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.versionToolStripMenuItem,
            this.サポートセンターToolStripMenuItem,
            this.操作手順書ToolStripMenuItem});
            this.ヘルプToolStripMenuItem.Name = "ヘルプToolStripMenuItem";
            this.ヘルプToolStripMenuItem.Text = "ヘルプ";
            // 
            // versionToolStripMenuItem
            // 
            this.versionToolStripMenuItem.Name = "versionToolStripMenuItem";
            this.versionToolStripMenuItem.Text = "バージョン";
            // 
            // サポートセンターToolStripMenuItem
            // 
            this.サポートセンターToolStripMenuItem.Name = "サポートセンターToolStripMenuItem";
            this.サポートセンターToolStripMenuItem.Text = "サポートセンター";
            this.サポートセンターToolStripMenuItem.Click += new System.EventHandler(this.サポートセンターToolStripMenuItem_Click);
            // 
            // 操作手順書ToolStripMenuItem
            // 
            this.操作手順書ToolStripMenuItem.Name = "操作手順書ToolStripMenuItem";
            this.操作手順書ToolStripMenuItem.Text = "操作手順書";
            this.操作手順書ToolStripMenuItem.Click += new System.EventHandler(this.操作手順書ToolStripMenuItem_Click);
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.Filter = "エクセルファイル|*.xlsx;*.xlsm;*.xls|すべてのファイル|*.*";
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // FormMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1280, 760);
            this.Controls.Add(this.splitContainer2);
            this.Name = "FormMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Cornucopia";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FormMain_FormClosed);
            this.Load += new System.EventHandler(this.FormMain_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.panel18.ResumeLayout(false);
            this.panel17.ResumeLayout(false);
            this.panelSheetMasterData.ResumeLayout(false);
            this.tableLayoutPanel6.ResumeLayout(false);
            this.panel16.ResumeLayout(false);
            this.panel9.ResumeLayout(false);
            this.panelTemplate.ResumeLayout(false);
            this.tableLayoutPanel5.ResumeLayout(false);
            this.panel15.ResumeLayout(false);
            this.panel8.ResumeLayout(false);
            this.panelMasterData.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.panel20.ResumeLayout(false);
            this.panel19.ResumeLayout(false);
            this.panelBasicData3Upd.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.panel23.ResumeLayout(false);
            this.panel22.ResumeLayout(false);
            this.panelBasicData3Ins.ResumeLayout(false);
            this.tableLayoutPanel4.ResumeLayout(false);
            this.panel12.ResumeLayout(false);
            this.panel11.ResumeLayout(false);
            this.panelBasicData2Upd.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.panel5.ResumeLayout(false);
            this.panel7.ResumeLayout(false);
            this.panelBasicData2Ins.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.panel4.ResumeLayout(false);
            this.panel10.ResumeLayout(false);
            this.panelBasicData1Upd.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.panel3.ResumeLayout(false);
            this.panel6.ResumeLayout(false);
            this.panelBasicData1Ins.ResumeLayout(false);
            this.panelBasicData3.ResumeLayout(false);
            this.panelBasicData2.ResumeLayout(false);
            this.panelBasicData1.ResumeLayout(false);
            this.panelExcel.ResumeLayout(false);
            this.flowLayoutPanel2.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel14.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.panel13.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.panelTitle.ResumeLayout(false);
            this.splitContainer9.Panel1.ResumeLayout(false);
            this.splitContainer9.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer9)).EndInit();
            this.splitContainer9.ResumeLayout(false);
            this.splitContainer8.Panel1.ResumeLayout(false);
            this.splitContainer8.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer8)).EndInit();
            this.splitContainer8.ResumeLayout(false);
            this.splitContainer7.Panel1.ResumeLayout(false);
            this.splitContainer7.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer7)).EndInit();
            this.splitContainer7.ResumeLayout(false);
            this.splitContainer6.Panel1.ResumeLayout(false);
            this.splitContainer6.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer6)).EndInit();
            this.splitContainer6.ResumeLayout(false);
            this.splitContainer5.Panel1.ResumeLayout(false);
            this.splitContainer5.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer5)).EndInit();
            this.splitContainer5.ResumeLayout(false);
            this.splitContainer4.Panel1.ResumeLayout(false);
            this.splitContainer4.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer4)).EndInit();
            this.splitContainer4.ResumeLayout(false);
            this.splitContainer3.Panel1.ResumeLayout(false);
            this.splitContainer3.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer3)).EndInit();
            this.splitContainer3.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
    }
}
