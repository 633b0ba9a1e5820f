namespace OutlookFolderRenamer.Forms
{
    partial class frmRegister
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

        #region Vom Windows Form-Designer generierter Code

        private void InitializeComponent()
        {
            this.ucStartPage = new OutlookFolderRenamer.UserControls.ucRegisterStartPageView();
            this.ucKeyPage = new OutlookFolderRenamer.UserControls.ucRegisterKeyPageView();
            this.ucStatusPage = new OutlookFolderRenamer.UserControls.ucRegisterStatusPageView();
            this.btnBack = new System.Windows.Forms.Button();
            this.btnNext = new System.Windows.Forms.Button();
            this.btnClose = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // ucStartPage
            // 
            this.ucStartPage.Location = new System.Drawing.Point(0, 0);
            this.ucStartPage.Name = "ucStartPage";
            this.ucStartPage.Size = new System.Drawing.Size(404, 200);
            this.ucStartPage.TabIndex = 0;
            // 
            // ucKeyPage
            // 
            this.ucKeyPage.Location = new System.Drawing.Point(0, 0);
            this.ucKeyPage.Name = "ucKeyPage";
            this.ucKeyPage.Size = new System.Drawing.Size(404, 200);
            this.ucKeyPage.TabIndex = 1;
            // 
            // ucStatusPage
            // 
            this.ucStatusPage.Location = new System.Drawing.Point(0, 0);
            this.ucStatusPage.Name = "ucStatusPage";
            this.ucStatusPage.Size = new System.Drawing.Size(404, 200);
            this.ucStatusPage.TabIndex = 2;
            // 
            // btnBack
            // 
            this.btnBack.Location = new System.Drawing.Point(155, 210);
            this.btnBack.Name = "btnBack";
            this.btnBack.Size = new System.Drawing.Size(75, 23);
            this.btnBack.TabIndex = 3;
            this.btnBack.Text = "< Zurück";
            this.btnBack.Click += new System.EventHandler(this.btnBack_Click);
            // 
            // btnNext
            // 
            this.btnNext.Location = new System.Drawing.Point(236, 210);
            this.btnNext.Name = "btnNext";
            this.btnNext.Size = new System.Drawing.Size(75, 23);
            this.btnNext.TabIndex = 4;
            this.btnNext.Text = "Weiter >";
            this.btnNext.Click += new System.EventHandler(this.btnNext_Click);
            // 
            // btnClose
            // 
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.Location = new System.Drawing.Point(317, 210);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(75, 23);
            this.btnClose.TabIndex = 5;
            this.btnClose.Text = "Schließen";
            // 
            // frmRegister
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnClose;
            this.ClientSize = new System.Drawing.Size(404, 245);
            this.Controls.Add(this.btnClose);
            this.Controls.Add(this.btnNext);
            this.Controls.Add(this.btnBack);
            this.Controls.Add(this.ucStatusPage);
            this.Controls.Add(this.ucKeyPage);
            this.Controls.Add(this.ucStartPage);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmRegister";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Outlook Folder Renamer - Registrierung";
            this.ResumeLayout(false);
        }

        #endregion

        private OutlookFolderRenamer.UserControls.ucRegisterStartPageView ucStartPage;
        private OutlookFolderRenamer.UserControls.ucRegisterKeyPageView ucKeyPage;
        private OutlookFolderRenamer.UserControls.ucRegisterStatusPageView ucStatusPage;
        private System.Windows.Forms.Button btnBack;
        private System.Windows.Forms.Button btnNext;
        private System.Windows.Forms.Button btnClose;
    }
}
