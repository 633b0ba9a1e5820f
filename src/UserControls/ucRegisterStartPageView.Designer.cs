namespace OutlookFolderRenamer.UserControls
{
    partial class ucRegisterStartPageView
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Komponenten-Designer generierter Code

        private void InitializeComponent()
        {
            this.lblInfo = new System.Windows.Forms.Label();
            this.rbNewLicence = new System.Windows.Forms.RadioButton();
            this.rbUpgrade = new System.Windows.Forms.RadioButton();
            this.SuspendLayout();
            // 
            // lblInfo
            // 
            this.lblInfo.AutoSize = true;
            this.lblInfo.Location = new System.Drawing.Point(12, 12);
            this.lblInfo.Name = "lblInfo";
            this.lblInfo.Text = "Bitte wählen Sie die Art der Registrierung:";
            // 
            // rbNewLicence
            // 
            this.rbNewLicence.AutoSize = true;
            this.rbNewLicence.Checked = true;
            this.rbNewLicence.Location = new System.Drawing.Point(15, 40);
            this.rbNewLicence.Name = "rbNewLicence";
            this.rbNewLicence.Text = "Neue Lizenz";
            // 
            // rbUpgrade
            // 
            this.rbUpgrade.AutoSize = true;
            this.rbUpgrade.Location = new System.Drawing.Point(15, 63);
            this.rbUpgrade.Name = "rbUpgrade";
            this.rbUpgrade.Text = "Upgrade einer vorhandenen Lizenz";
            // 
            // ucRegisterStartPageView
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.rbUpgrade);
            this.Controls.Add(this.rbNewLicence);
            this.Controls.Add(this.lblInfo);
            this.Name = "ucRegisterStartPageView";
            this.Size = new System.Drawing.Size(404, 200);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Label lblInfo;
        private System.Windows.Forms.RadioButton rbNewLicence;
        private System.Windows.Forms.RadioButton rbUpgrade;
    }
}
