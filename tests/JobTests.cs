/*
 * Runs the program's renaming, undo, preview, option and settings storage, update check, error log
 * and key check against a mailbox on disk. The constructor points the environment and working
 * directory at a fresh temporary root and lays out the folders before any test body runs, and
 * Dispose deletes the root. Rename is the shared step: it sets the access method, builds the items
 * and processes them, leaving its entry last in History for the undo test.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using OutlookFolderRenamer.Classes;
using OutlookFolderRenamer.Forms;
using OutlookFolderRenamer.UserControls;
using Xunit;

// The program keeps its options, settings and history once per process.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace OutlookFolderRenamer.Tests
{
    /// <summary>
    /// Each test has its own app data folder and its own mailbox, a folder tree on disk.
    /// </summary>
    public class JobTests : IDisposable
    {
        /// <summary>
        /// xUnit makes a new instance for each test case, so each case gets its own root.
        /// </summary>
        private readonly string _root = Path.Combine(Path.GetTempPath(), "ofr-" + Guid.NewGuid().ToString("N"));

        public JobTests()
        {
            Environment.SetEnvironmentVariable("XDG_CONFIG_HOME", Path.Combine(_root, "config"));
            Environment.SetEnvironmentVariable("OUTLOOK_MAILBOX_DIR", Path.Combine(_root, "mail"));
            // The working directory moves to the root as well, since the update test writes
            // updates.csv relative to it.
            Environment.CurrentDirectory = Directory.CreateDirectory(_root).FullName;

            // One case for each path: a folder with a child that also contains Alt, a name holding
            // a backslash that paths escape as %5C, Alt Konflikt whose new name Neu Konflikt
            // exists already, and Sonstiges without the search text.
            foreach (var folder in new[] { Inbox("Projekt Alt", "Alt Unterordner"), Inbox(@"Alt\Archiv"), Inbox("Alt Konflikt"), Inbox("Neu Konflikt"), Inbox("Sonstiges") })
                Directory.CreateDirectory(folder);
        }

        public void Dispose() => Directory.Delete(_root, true);

        /// <summary>
        /// For example, Inbox("Projekt Alt", "Alt Unterordner") gives
        /// root/mail/Postfach/Posteingang/Projekt Alt/Alt Unterordner.
        /// </summary>
        private string Inbox(params string[] names) => Path.Combine(new[] { _root, "mail", "Postfach", "Posteingang" }.Concat(names).ToArray());

        private Processor Rename(Options.AccessMethods accessMethod)
        {
            // Options.Instance is shared by the whole process, so this access method stays set for
            // later tests.
            Options.Instance.AccessMethod = accessMethod;
            var processor = new Processor("Alt", "Neu");
            processor.ProcessFolders(frmMain.GetNameItems(@"\\Postfach\Posteingang", "Alt", "Neu"));

            return processor;
        }

        [Theory]
        [InlineData(Options.AccessMethods.DirectAccess)]
        [InlineData(Options.AccessMethods.Redemption)]
        public void RenameRenamesTheFoldersAndKeepsWhatWasRenamed(Options.AccessMethods accessMethod)
        {
            var processor = Rename(accessMethod);

            Assert.True(Directory.Exists(Inbox("Projekt Neu", "Neu Unterordner")));
            Assert.True(Directory.Exists(Inbox(@"Neu\Archiv")));
            Assert.True(Directory.Exists(Inbox("Alt Konflikt")));
            // Renaming Alt Konflikt collides with Neu Konflikt, so it stays on disk and is the
            // only failed renaming.
            Assert.StartsWith(@"\\Postfach\Posteingang\Alt Konflikt (", Assert.Single(processor.FailedRenamings));
            // Only the three renamings that worked are kept. The child's recorded path names its
            // parent as Projekt Alt, not Projekt Neu, and the backslash name appears escaped as
            // Neu%5CArchiv.
            Assert.Equal(new[] { @"\\Postfach\Posteingang\Neu%5CArchiv", @"\\Postfach\Posteingang\Projekt Alt\Neu Unterordner", @"\\Postfach\Posteingang\Projekt Neu" },
                History.Instance.Entries.Last().Items.Select(i => i.GetFullNewPath()).OrderBy(p => p));
        }

        [Theory]
        [InlineData(Options.AccessMethods.DirectAccess)]
        [InlineData(Options.AccessMethods.Redemption)]
        public void UndoBringsTheOldNamesBack(Options.AccessMethods accessMethod)
        {
            Rename(accessMethod);
            var entry = History.Instance.Entries.Last();

            // Undo gets empty search and replace texts and works from the history entry alone.
            var processor = new Processor("", "");
            processor.ProcessHistoryEntries(new List<HistoryEntry> { entry });

            Assert.True(Directory.Exists(Inbox("Projekt Alt", "Alt Unterordner")));
            Assert.True(Directory.Exists(Inbox(@"Alt\Archiv")));
            Assert.Empty(processor.FailedRenamings);
            // A fully undone entry is taken out of the history.
            Assert.DoesNotContain(entry, History.Instance.Entries);
        }

        [Fact]
        public void WithoutOutlookThePreviewIsEmpty()
        {
            // Without the mailbox variable, creating the Outlook application throws, and the
            // preview must come back empty.
            Environment.SetEnvironmentVariable("OUTLOOK_MAILBOX_DIR", null);

            Assert.Empty(frmMain.GetNameItems(@"\\Postfach\Posteingang", "Alt", "Neu"));
        }

        [Fact]
        public void OptionsAndSettingsSurviveSaveAndLoad()
        {
            Options.Instance.ConfirmOnSuccess = false;
            Options.Instance.Save();
            Settings.Instance.HistoryFormWidth = 640;
            Settings.Instance.Save();

            Assert.False(Options.Load().ConfirmOnSuccess);
            Assert.True(Settings.Load().SuccessfullyLoaded);
            Assert.Equal(640, Settings.Load().HistoryFormWidth);

            // A file that is not valid JSON must load with SuccessfullyLoaded false.
            File.WriteAllText(AppData.GetAppDataPath(Settings.cFileName), "{ kaputt");
            Assert.False(Settings.Load().SuccessfullyLoaded);
        }

        [Fact]
        public void UpdateIsOfferedOnlyForANewerVersion()
        {
            // Each line is a name and a version separated by a semicolon; the test expects 999.0
            // to count as newer and 0.1 as older.
            File.WriteAllText("updates.csv", "Neuer;999.0\r\nAlter;0.1\r\n");
            var newer = new ManualResetEventSlim();
            var older = new ManualResetEventSlim();

            // The check reports through the event, so each handler sets a wait handle for the test
            // to wait on.
            new UpdateManager("Neuer").OnUpdateAvailable += (s, e) => newer.Set();
            new UpdateManager("Alter").OnUpdateAvailable += (s, e) => older.Set();

            Assert.True(newer.Wait(5000));
            // The half-second wait for the older version only shows that nothing fired in that
            // time.
            Assert.False(older.Wait(500));
        }

        [Fact]
        public void ErrorLogIsKeptOnDisk()
        {
            ErrorLog.Instance.Add(new ErrorLogItem(new InvalidOperationException("Testfehler")));

            // The test reads the log file rather than the in-memory list, so the Add call itself
            // must write the file.
            Assert.Contains("Testfehler", File.ReadAllText(AppData.GetAppDataPath("ErrorLog.json")));
        }

        [Fact]
        public void RegisterRefusesAKeyAndTheTrialStaysInForce()
        {
            using (var dlg = new frmRegister())
                Assert.Equal(ucRegisterStatusPageView.RegisterStatus.Refused, dlg.CheckKey("ABCD-1234-EFGH-5678", false));

            // A fresh manager still reports Valid as false, so the refused key left no licence
            // behind.
            Assert.False(new OFRLManager().Valid);
        }
    }
}
