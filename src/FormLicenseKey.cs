/*
 * Dialog that takes a user ID and a license key, checks the pair with LicenseServer.Verify, and
 * stores it through DBLocal.UpdateLicenseInfo only once it verifies.
 */
using System;
using System.Windows.Forms;

namespace Cornucopia
{
    /// <summary>
    /// ライセンスキー登録画面
    /// </summary>
    public class FormLicenseKey : Form
    {
        private System.ComponentModel.IContainer components = null;
        private Label labelUserId;
        private TextBox textBoxUserId;
        private Label labelLicenseKey;
        private TextBox textBoxLicenseKey;
        private Button buttonRegister;
        private Button buttonCancel;

        public FormLicenseKey()
        {
            InitializeComponent();
        }

        /// <summary>
        /// ライセンスキーを認証し、認証された場合だけ登録する
        /// </summary>
        private void ButtonRegister_Click(object sender, EventArgs e)
        {
            // Empty fields are rejected before the license server is called.
            if (textBoxUserId.Text == "" || textBoxLicenseKey.Text == "")
            {
                MessageBox.Show("ユーザーIDとライセンスキーを入力してください。");
                return;
            }

            if (!LicenseServer.Verify(textBoxUserId.Text, textBoxLicenseKey.Text))
            {
                MessageBox.Show("ライセンスキーが認証されませんでした。");
                return;
            }

            // Reached only after verification, so a rejected pair never replaces the stored one
            // and the dialog stays open so the input can be corrected.
            DBLocal.UpdateLicenseInfo(textBoxUserId.Text, textBoxLicenseKey.Text);
            MessageBox.Show("ライセンスキーを登録しました。");
            this.Close();
        }

        private void ButtonCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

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
        /// AcceptButton and CancelButton make Enter register and Esc cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelUserId = new System.Windows.Forms.Label();
            this.textBoxUserId = new System.Windows.Forms.TextBox();
            this.labelLicenseKey = new System.Windows.Forms.Label();
            this.textBoxLicenseKey = new System.Windows.Forms.TextBox();
            this.buttonRegister = new System.Windows.Forms.Button();
            this.buttonCancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // labelUserId
            // 
            this.labelUserId.AutoSize = true;
            this.labelUserId.Location = new System.Drawing.Point(12, 18);
            this.labelUserId.Name = "labelUserId";
            this.labelUserId.Size = new System.Drawing.Size(56, 12);
            this.labelUserId.TabIndex = 0;
            this.labelUserId.Text = "ユーザーID";
            // 
            // textBoxUserId
            // 
            this.textBoxUserId.Location = new System.Drawing.Point(100, 15);
            this.textBoxUserId.Name = "textBoxUserId";
            this.textBoxUserId.Size = new System.Drawing.Size(260, 19);
            this.textBoxUserId.TabIndex = 1;
            // 
            // labelLicenseKey
            // 
            this.labelLicenseKey.AutoSize = true;
            this.labelLicenseKey.Location = new System.Drawing.Point(12, 50);
            this.labelLicenseKey.Name = "labelLicenseKey";
            this.labelLicenseKey.Size = new System.Drawing.Size(74, 12);
            this.labelLicenseKey.TabIndex = 2;
            this.labelLicenseKey.Text = "ライセンスキー";
            // 
            // textBoxLicenseKey
            // 
            this.textBoxLicenseKey.Location = new System.Drawing.Point(100, 47);
            this.textBoxLicenseKey.Name = "textBoxLicenseKey";
            this.textBoxLicenseKey.Size = new System.Drawing.Size(260, 19);
            this.textBoxLicenseKey.TabIndex = 3;
            // 
            // buttonRegister
            // 
            this.buttonRegister.Location = new System.Drawing.Point(204, 85);
            this.buttonRegister.Name = "buttonRegister";
            this.buttonRegister.Size = new System.Drawing.Size(75, 25);
            this.buttonRegister.TabIndex = 4;
            this.buttonRegister.Text = "登録";
            this.buttonRegister.UseVisualStyleBackColor = true;
            this.buttonRegister.Click += new System.EventHandler(this.ButtonRegister_Click);
            // 
            // buttonCancel
            // 
            this.buttonCancel.Location = new System.Drawing.Point(285, 85);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(75, 25);
            this.buttonCancel.TabIndex = 5;
            this.buttonCancel.Text = "キャンセル";
            this.buttonCancel.UseVisualStyleBackColor = true;
            this.buttonCancel.Click += new System.EventHandler(this.ButtonCancel_Click);
            // 
            // FormLicenseKey
            // 
            this.AcceptButton = this.buttonRegister;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.buttonCancel;
            this.ClientSize = new System.Drawing.Size(374, 122);
            this.Controls.Add(this.labelUserId);
            this.Controls.Add(this.textBoxUserId);
            this.Controls.Add(this.labelLicenseKey);
            this.Controls.Add(this.textBoxLicenseKey);
            this.Controls.Add(this.buttonRegister);
            this.Controls.Add(this.buttonCancel);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FormLicenseKey";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "ライセンスキー登録";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
