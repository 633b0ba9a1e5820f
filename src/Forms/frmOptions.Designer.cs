namespace OutlookFolderRenamer.Forms
{
    partial class frmOptions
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
            this.grpAccessMethod = new System.Windows.Forms.GroupBox();
            this.rbDirectAccess = new System.Windows.Forms.RadioButton();
            this.rbRedemption = new System.Windows.Forms.RadioButton();
            this.chkConfirmOnSuccess = new System.Windows.Forms.CheckBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnCancel = new System.Windows.Forms.Button();
            this.grpAccessMethod.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpAccessMethod
            // 
            this.grpAccessMethod.Controls.Add(this.rbDirectAccess);
            this.grpAccessMethod.Controls.Add(this.rbRedemption);
            this.grpAccessMethod.Location = new System.Drawing.Point(12, 12);
            this.grpAccessMethod.Name = "grpAccessMethod";
            this.grpAccessMethod.Size = new System.Drawing.Size(300, 70);
            this.grpAccessMethod.TabIndex = 0;
            this.grpAccessMethod.Text = "Zugriffsmethode";
            // 
            // rbDirectAccess
            // 
            this.rbDirectAccess.AutoSize = true;
            this.rbDirectAccess.Location = new System.Drawing.Point(10, 20);
            this.rbDirectAccess.Name = "rbDirectAccess";
            this.rbDirectAccess.Text = "Direkter Zugriff (Outlook-Objektmodell)";
            // 
            // rbRedemption
            // 
            this.rbRedemption.AutoSize = true;
            this.rbRedemption.Location = new System.Drawing.Point(10, 43);
            this.rbRedemption.Name = "rbRedemption";
            this.rbRedemption.Text = "Redemption";
            // 
            // chkConfirmOnSuccess
            // 
            this.chkConfirmOnSuccess.AutoSize = true;
            this.chkConfirmOnSuccess.Location = new System.Drawing.Point(22, 92);
            this.chkConfirmOnSuccess.Name = "chkConfirmOnSuccess";
            this.chkConfirmOnSuccess.TabIndex = 1;
            this.chkConfirmOnSuccess.Text = "Erfolgreiches Umbenennen bestätigen";
            // 
            // btnOK
            // 
            this.btnOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btnOK.Location = new System.Drawing.Point(156, 122);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(75, 23);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "OK";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnCancel
            // 
            this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnCancel.Location = new System.Drawing.Point(237, 122);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(75, 23);
            this.btnCancel.TabIndex = 3;
            this.btnCancel.Text = "Abbrechen";
            // 
            // frmOptions
            // 
            this.AcceptButton = this.btnOK;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btnCancel;
            this.ClientSize = new System.Drawing.Size(324, 157);
            this.Controls.Add(this.btnCancel);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.chkConfirmOnSuccess);
            this.Controls.Add(this.grpAccessMethod);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmOptions";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Optionen";
            this.grpAccessMethod.ResumeLayout(false);
            this.grpAccessMethod.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpAccessMethod;
        private System.Windows.Forms.RadioButton rbDirectAccess;
        private System.Windows.Forms.RadioButton rbRedemption;
        private System.Windows.Forms.CheckBox chkConfirmOnSuccess;
        private System.Windows.Forms.Button btnOK;
        private System.Windows.Forms.Button btnCancel;
    }
}
