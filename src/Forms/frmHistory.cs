using System;
using System.Linq;
using System.Windows.Forms;
using OutlookFolderRenamer.Classes;

namespace OutlookFolderRenamer.Forms
{
    public partial class frmHistory : Form
    {
        public frmHistory()
        {
            InitializeComponent();

            // The history's sizes are 0 until this window has been closed once.
            if (Settings.Instance.SuccessfullyLoaded && Settings.Instance.HistoryFormWidth > 0)
            {
                Width = Settings.Instance.HistoryFormWidth;
                Height = Settings.Instance.HistoryFormHeight;
                colOldPath.Width = Settings.Instance.HistoryFormPreviewColumn0Width;
                colNewPath.Width = Settings.Instance.HistoryFormPreviewColumn1Width;
            }

            FillEntries();
        }

        private void FillEntries()
        {
            lvwEntries.Items.Clear();
            lvwItems.Items.Clear();

            foreach (var entry in History.Instance.Entries.OrderByDescending(h => h.Date))
                lvwEntries.Items.Add(new ListViewItem(new[] { entry.Date.ToString(), entry.GetInfo() }) { Tag = entry });
        }

        private void lvwEntries_SelectedIndexChanged(object sender, EventArgs e)
        {
            lvwItems.Items.Clear();

            if (lvwEntries.SelectedItems.Count == 0) return;

            foreach (var item in ((HistoryEntry)lvwEntries.SelectedItems[0].Tag).Items)
                lvwItems.Items.Add(new ListViewItem(new[] { item.GetFullOldPath(), item.GetFullNewPath() }));
        }

        private void btnUndo_Click(object sender, EventArgs e)
        {
            if (lvwEntries.SelectedItems.Count == 0)
            {
                MessageBox.Show("Bitte wählen Sie mindestens einen Eintrag aus.", Text, MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }

            var processor = new Processor("", "");
            processor.ProcessHistoryEntries(lvwEntries.SelectedItems.Cast<ListViewItem>().Select(i => (HistoryEntry)i.Tag).ToList());

            if (processor.FailedRenamings.Any())
                MessageBox.Show("Folgende Ordner konnten nicht zurückbenannt werden:\r\n\r\n" + string.Join("\r\n", processor.FailedRenamings), Text, MessageBoxButtons.OK, MessageBoxIcon.Warning);

            FillEntries();
        }

        private void frmHistory_FormClosing(object sender, FormClosingEventArgs e)
        {
            Settings.Instance.HistoryFormWidth = Width;
            Settings.Instance.HistoryFormHeight = Height;
            Settings.Instance.HistoryFormPreviewColumn0Width = colOldPath.Width;
            Settings.Instance.HistoryFormPreviewColumn1Width = colNewPath.Width;
            Settings.Instance.Save();
        }
    }
}
