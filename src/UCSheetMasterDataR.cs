/*
 * Extends the master data panel with a generic-name label and a sheet-name label, placed below the
 * inherited date label and buttons.
 */
using System.Drawing;
using System.Windows.Forms;

namespace Cornucopia
{
    /// <summary>
    /// 選択したシートマスターデータの登録日・総称・シート名・ダウンロード・削除
    /// </summary>
    public class UCSheetMasterDataR : UCMasterDataR
    {
        private Label labelGenericName;
        private Label labelSheetNameTitle;
        private Label labelSheetName;

        protected override void SetSmallFont(Font font)
        {
            // The base call keeps the inherited date label in step with the new labels.
            base.SetSmallFont(font);
            labelGenericName.Font = font;
            labelSheetNameTitle.Font = font;
            labelSheetName.Font = font;
        }

        public UCSheetMasterDataR()
        {
            // The base constructor has already built the inherited controls; this call only adds
            // the three labels.
            InitializeComponent();
        }

        /// <summary>
        /// 登録日・総称・シート名（/ 区切り）を表示する
        /// </summary>
        public void SetRegistrationDateLabel(string registrationDate, string genericName, string sheetName)
        {
            // Going through this overload also resets the download flag.
            SetRegistrationDateLabel(registrationDate);
            labelGenericName.Text = "総称：" + genericName;
            // Each slash starts a new line, so "A/B" shows as A above B.
            labelSheetName.Text = sheetName.Replace("/", "\n");
        }

        public void ClearSheetName()
        {
            labelSheetName.Text = "";
        }

        #region コンポーネント デザイナーで生成されたコード

        private void InitializeComponent()
        {
            this.labelGenericName = new System.Windows.Forms.Label();
            this.labelSheetNameTitle = new System.Windows.Forms.Label();
            this.labelSheetName = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // labelGenericName
            // 
            this.labelGenericName.AutoSize = true;
            this.labelGenericName.Location = new System.Drawing.Point(8, 80);
            this.labelGenericName.Name = "labelGenericName";
            this.labelGenericName.Size = new System.Drawing.Size(41, 12);
            this.labelGenericName.TabIndex = 3;
            this.labelGenericName.Text = "総称：";
            // 
            // labelSheetNameTitle
            // 
            this.labelSheetNameTitle.AutoSize = true;
            this.labelSheetNameTitle.Location = new System.Drawing.Point(8, 104);
            this.labelSheetNameTitle.Name = "labelSheetNameTitle";
            this.labelSheetNameTitle.Size = new System.Drawing.Size(53, 12);
            this.labelSheetNameTitle.TabIndex = 4;
            this.labelSheetNameTitle.Text = "シート名：";
            // 
            // labelSheetName
            // 
            this.labelSheetName.AutoSize = true;
            this.labelSheetName.Location = new System.Drawing.Point(20, 124);
            this.labelSheetName.Name = "labelSheetName";
            this.labelSheetName.Size = new System.Drawing.Size(0, 12);
            this.labelSheetName.TabIndex = 5;
            // 
            // UCSheetMasterDataR
            // 
            this.Controls.Add(this.labelGenericName);
            this.Controls.Add(this.labelSheetNameTitle);
            this.Controls.Add(this.labelSheetName);
            this.Name = "UCSheetMasterDataR";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion
    }
}
