/*
 * The start page of the registration wizard, where the user picks a new licence or an upgrade.
 */
using System.Windows.Forms;

namespace OutlookFolderRenamer.UserControls
{
    public partial class ucRegisterStartPageView : UserControl, IRegisterStartPageView
    {
        public ucRegisterStartPageView()
        {
            InitializeComponent();
        }

        public void SetUpgradableStatus(bool upgradable)
        {
            rbUpgrade.Visible = upgradable;

            // With the upgrade option hidden, new licence is checked again so that
            // GetUpgradeSelected returns false.
            if (!upgradable)
                rbNewLicence.Checked = true;
        }

        public bool GetUpgradeSelected() => rbUpgrade.Checked;
    }
}
