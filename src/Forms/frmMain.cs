using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Windows.Forms;
using OutlookFolderRenamer.Classes;

namespace OutlookFolderRenamer.Forms
{
    public partial class frmMain : Form
    {
        private List<NameItem> _nameItems = new List<NameItem>();
        private readonly UpdateManager _updateManager;

        public frmMain()
        {
            InitializeComponent();
            Text = AppData.AppNamePlusVersion;

            if (Settings.Instance.SuccessfullyLoaded)
            {
                Width = Settings.Instance.MainFormWidth;
                Height = Settings.Instance.MainFormHeight;
                colOldPath.Width = Settings.Instance.MainFormPreviewColumn0Width;
                colNewPath.Width = Settings.Instance.MainFormPreviewColumn1Width;
            }

            _updateManager = new UpdateManager();
            _updateManager.OnUpdateAvailable += UpdateManager_UpdateAvailable;
        }

        /// <summary>
        /// A NameItem for each folder below the parent folder whose name changes.
        /// </summary>
        public static List<NameItem> GetNameItems(string parentFolder, string oldPhrase, string newPhrase)
        {
            return Processor.GetListOfFolders(parentFolder).Select(folderPath =>
            {
                var index = folderPath.LastIndexOf('\\') + 1;
                var oldName = NameItem.ReplaceEntitiesWithSlashes(folderPath.Substring(index));

                return new NameItem { Path = folderPath.Substring(0, index), OldName = oldName, NewName = oldName.Replace(oldPhrase, newPhrase) };
            }).Where(n => n.HasChanges()).ToList();
        }

        private void btnPreview_Click(object sender, EventArgs e)
        {
            lvwPreview.Items.Clear();
            _nameItems.Clear();

            if (string.IsNullOrWhiteSpace(txtFolder.Text) || string.IsNullOrEmpty(txtOldPhrase.Text))
            {
                MessageBox.Show("Bitte geben Sie den Ordner und den zu suchenden Text an.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            _nameItems = GetNameItems(txtFolder.Text, txtOldPhrase.Text, txtNewPhrase.Text);

            foreach (var nameItem in _nameItems)
                lvwPreview.Items.Add(new ListViewItem(new[] { nameItem.GetFullOldPath(), nameItem.GetFullNewPath() }));
        }

        private void btnRename_Click(object sender, EventArgs e)
        {
            if (_nameItems.Count == 0)
            {
                MessageBox.Show("Die Vorschau enthält keine Ordner zum Umbenennen.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var processor = new Processor(txtOldPhrase.Text, txtNewPhrase.Text);
            processor.ProcessFolders(_nameItems);

            if (processor.FailedRenamings.Any())
                MessageBox.Show("Folgende Ordner konnten nicht umbenannt werden:\r\n\r\n" + string.Join("\r\n", processor.FailedRenamings), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            else if (Options.Instance.ConfirmOnSuccess)
                MessageBox.Show("Die Ordner wurden erfolgreich umbenannt.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);

            lvwPreview.Items.Clear();
            _nameItems.Clear();
        }

        private void mnuHistory_Click(object sender, EventArgs e)
        {
            using (var dlg = new frmHistory())
                dlg.ShowDialog(this);
        }

        private void mnuOptions_Click(object sender, EventArgs e)
        {
            using (var dlg = new frmOptions())
                dlg.ShowDialog(this);
        }

        private void mnuHelp_Click(object sender, EventArgs e) => Process.Start(Urls.Help);
        private void mnuSupport_Click(object sender, EventArgs e) => Process.Start(Urls.Support);
        private void mnuProduct_Click(object sender, EventArgs e) => Process.Start(Urls.Product);
        private void mnuOrder_Click(object sender, EventArgs e) => Process.Start(Urls.Order);
        private void mnuEULA_Click(object sender, EventArgs e) => Process.Start(Urls.EULA);
        private void mnuOtherProducts_Click(object sender, EventArgs e) => Process.Start(Urls.OtherProducts);

        private void UpdateManager_UpdateAvailable(object sender, EventArgs e)
        {
            if (MessageBox.Show("Eine neue Version ist verfügbar. Möchten Sie die Download-Seite öffnen?", Text, MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.Yes)
                Process.Start(Urls.Download);
        }

        private void frmMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Instance.MainFormWidth = Width;
            Settings.Instance.MainFormHeight = Height;
            Settings.Instance.MainFormPreviewColumn0Width = colOldPath.Width;
            Settings.Instance.MainFormPreviewColumn1Width = colNewPath.Width;
            Settings.Instance.Save();
        }
    }
}
