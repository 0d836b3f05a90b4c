/*
 * Shows the registration date of the master data selected in a list, and turns clicks on the
 * Download and Delete buttons into events for the owner to handle. The owner calls
 * SetRegistrationDateLabel whenever the selection changes, and that call resets a per-selection
 * flag. The first Download click after a reset raises FirstDownloadEvent; later clicks raise
 * DownloadEvent, and Delete raises DeleteEvent. Of the base panel's style settings, only the small
 * font and the button font are applied.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace Cornucopia
{
    /// <summary>
    /// 選択したマスターデータの登録日・ダウンロード・削除
    /// </summary>
    public class UCMasterDataR : UCPanel
    {
        public event EventHandler DeleteEvent;

        /// <summary>ダウンロード済みのファイルを上書きしてダウンロード</summary>
        public event EventHandler DownloadEvent;

        /// <summary>選択してから初回のダウンロード</summary>
        public event EventHandler FirstDownloadEvent;

        /// <summary>
        /// 選択してからダウンロードしたかどうか
        /// </summary>
        private bool downloaded = false;

        private System.ComponentModel.IContainer components = null;
        private Label labelRegistrationDate;
        private Button buttonDownload;
        private Button buttonDelete;

        /// <summary>
        /// There is no control here for the colors, the menu title or the large font, so these
        /// overrides do nothing.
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
        }

        protected override void SetSmallFont(Font font)
        {
            labelRegistrationDate.Font = font;
        }

        protected override void SetButtonFont(Font font)
        {
            buttonDownload.Font = font;
            buttonDelete.Font = font;
        }

        public UCMasterDataR()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 登録日を表示する（一覧で選択し直したとき）
        /// </summary>
        public void SetRegistrationDateLabel(string registrationDate)
        {
            labelRegistrationDate.Text = registrationDate;
            // Resetting the flag here makes the next Download click count as the first one for the
            // new selection.
            downloaded = false;
        }

        private void ButtonDownload_Click(object sender, EventArgs e)
        {
            if (downloaded)
            {
                DownloadEvent(this, e);
            }
            else
            {
                FirstDownloadEvent(this, e);
            }
            // The flag is set only after the handler returns, so if the handler throws, the next
            // click is still treated as the first.
            downloaded = true;
        }

        private void ButtonDelete_Click(object sender, EventArgs e)
        {
            DeleteEvent(this, e);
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
            this.labelRegistrationDate = new System.Windows.Forms.Label();
            this.buttonDownload = new System.Windows.Forms.Button();
            this.buttonDelete = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelRegistrationDate
            // 
            this.labelRegistrationDate.AutoSize = true;
            this.labelRegistrationDate.Location = new System.Drawing.Point(8, 12);
            this.labelRegistrationDate.Name = "labelRegistrationDate";
            this.labelRegistrationDate.Size = new System.Drawing.Size(53, 12);
            this.labelRegistrationDate.TabIndex = 0;
            this.labelRegistrationDate.Text = "登録日：";
            // 
            // buttonDownload
            // 
            this.buttonDownload.AutoSize = true;
            this.buttonDownload.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDownload.Location = new System.Drawing.Point(8, 40);
            this.buttonDownload.Name = "buttonDownload";
            this.buttonDownload.Size = new System.Drawing.Size(100, 28);
            this.buttonDownload.TabIndex = 1;
            this.buttonDownload.Text = "ダウンロード";
            this.buttonDownload.Click += new System.EventHandler(this.ButtonDownload_Click);
            // 
            // buttonDelete
            // 
            this.buttonDelete.AutoSize = true;
            this.buttonDelete.BackColor = System.Drawing.Color.Maroon;
            this.buttonDelete.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDelete.ForeColor = System.Drawing.Color.White;
            this.buttonDelete.Location = new System.Drawing.Point(116, 40);
            this.buttonDelete.Name = "buttonDelete";
            this.buttonDelete.Size = new System.Drawing.Size(60, 28);
            this.buttonDelete.TabIndex = 2;
            this.buttonDelete.Text = "削除";
            this.buttonDelete.UseVisualStyleBackColor = false;
            this.buttonDelete.Click += new System.EventHandler(this.ButtonDelete_Click);
            // 
            // UCMasterDataR
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.labelRegistrationDate);
            this.Controls.Add(this.buttonDownload);
            this.Controls.Add(this.buttonDelete);
            this.Name = "UCMasterDataR";
            this.Size = new System.Drawing.Size(383, 668);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
