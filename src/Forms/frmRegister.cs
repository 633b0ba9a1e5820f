/*
 * Runs the registration wizard. The constructor reads the saved key through OFRLManager, offers
 * the upgrade choice according to its Upgradable flag and opens the first page. Back and Next move
 * one page through the three-page array. Leaving the key page needs a non-blank key; the key is
 * then checked together with the start page's upgrade choice, and the outcome goes to the status
 * page before it is shown.
 */
using System;
using System.Windows.Forms;
using OutlookFolderRenamer.Classes;
using OutlookFolderRenamer.UserControls;

namespace OutlookFolderRenamer.Forms
{
    /// <summary>
    /// A wizard of three pages: the kind of licence, the key and the outcome of the key check.
    /// </summary>
    public partial class frmRegister : Form
    {
        private readonly OFRLManager _ofrlManager = new OFRLManager();
        private readonly UserControl[] _pages;
        private int _pageIndex;

        public frmRegister()
        {
            InitializeComponent();

            // Reads the saved key from the app data directory before Upgradable is read on the
            // next line.
            _ofrlManager.ParseFileContent(AppData.GetAppDataDirectory());
            ucStartPage.SetUpgradableStatus(_ofrlManager.Upgradable);
            _pages = new UserControl[] { ucStartPage, ucKeyPage, ucStatusPage };
            ShowPage(0);
        }

        private void ShowPage(int index)
        {
            _pageIndex = index;

            for (int i = 0; i < _pages.Length; i++)
                _pages[i].Visible = i == index;

            // Back is off on the first page and Next on the last, so _pageIndex stays within 0 to
            // 2.
            btnBack.Enabled = index > 0;
            btnNext.Enabled = index < _pages.Length - 1;
        }

        /// <summary>
        /// The licence library's key check; the status page shows its outcome.
        /// </summary>
        public ucRegisterStatusPageView.RegisterStatus CheckKey(string key, bool upgrade) =>
            _ofrlManager.CheckKey(key, upgrade) ? ucRegisterStatusPageView.RegisterStatus.Accepted : ucRegisterStatusPageView.RegisterStatus.Refused;

        private void btnBack_Click(object sender, EventArgs e) => ShowPage(_pageIndex - 1);

        private void btnNext_Click(object sender, EventArgs e)
        {
            // Only leaving the key page checks a key; a blank key shows a message and the wizard
            // stays on this page.
            if (_pages[_pageIndex] == ucKeyPage)
            {
                if (string.IsNullOrWhiteSpace(ucKeyPage.GetKey()))
                {
                    MessageBox.Show("Bitte geben Sie einen Lizenzschlüssel ein.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                    return;
                }

                ucStatusPage.SetStatus(CheckKey(ucKeyPage.GetKey(), ucStartPage.GetUpgradeSelected()));
            }

            ShowPage(_pageIndex + 1);
        }
    }
}
