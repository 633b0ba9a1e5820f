/*
 * Mirrors the shared Options instance in the dialog: the constructor sets the controls from it,
 * and the OK click writes them back and saves them to disk.
 */
using System;
using System.Windows.Forms;
using OutlookFolderRenamer.Classes;

namespace OutlookFolderRenamer.Forms
{
    public partial class frmOptions : Form
    {
        public frmOptions()
        {
            InitializeComponent();

            rbRedemption.Checked = Options.Instance.AccessMethod == Options.AccessMethods.Redemption;
            // The radio buttons are set as a pair, so any access method other than Redemption
            // shows as direct access.
            rbDirectAccess.Checked = !rbRedemption.Checked;
            chkConfirmOnSuccess.Checked = Options.Instance.ConfirmOnSuccess;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Options.Instance.AccessMethod = rbRedemption.Checked ? Options.AccessMethods.Redemption : Options.AccessMethods.DirectAccess;
            Options.Instance.ConfirmOnSuccess = chkConfirmOnSuccess.Checked;
            Options.Instance.Save();
        }
    }
}
