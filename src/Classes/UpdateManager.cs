/*
 * Downloads a list of "name;version" lines when constructed and raises OnUpdateAvailable if this
 * program's line lists a version newer than the running build. Failures in the download or in
 * version parsing go to the error log instead of propagating.
 */
using System;
using System.IO;
using System.Net;
using System.Windows.Forms;

namespace OutlookFolderRenamer.Classes
{
    public class UpdateManager
    {
        private string _programName;
        /// <summary>
        /// The UpdateUrl app setting overrides the built-in address when it is present.
        /// </summary>
        private static readonly string cURL = System.Configuration.ConfigurationManager.AppSettings["UpdateUrl"] ?? "https://www.tool-vendor.example/downloads/updates.csv";

        public EventHandler OnUpdateAvailable { get; set; }
        public UpdateManager(string programName = "")
        {
            _programName = programName;

            if (string.IsNullOrWhiteSpace(programName))
            {
                _programName = "Outlook Folder Renamer";
            }

            // The check is not awaited, so the constructor returns before the download completes.
            CheckForUpdate();
        }

        private async void CheckForUpdate()
        {
            try
            {
                using WebClient wc = new WebClient();

                MemoryStream tMemoryStream = new MemoryStream(await wc.DownloadDataTaskAsync(cURL));
                using StreamReader tSR = new StreamReader(tMemoryStream);
                string tLine;
                while ((tLine = tSR.ReadLine()) != null)
                {
                    string[] tParts = tLine.Split(';');
                    // Lines without exactly one semicolon are skipped.
                    if (tParts.Length == 2)
                    {
                        if (tParts[0].Equals(_programName, StringComparison.CurrentCultureIgnoreCase))
                        {
                            Version tCurrentVersion = new Version(Application.ProductVersion);
                            Version tOnlineVersion = new Version(tParts[1]);

                            // Versions compare field by field, so 1.2.10 counts as newer than
                            // 1.2.9.
                            if (tOnlineVersion > tCurrentVersion)
                            {
                                OnUpdateAvailable?.Invoke(this, EventArgs.Empty);
                            }

                            // Only the first matching line counts, even when it is not newer.
                            break; // while
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                ErrorLog.Instance.Add(new ErrorLogItem(ex, ""));
            }
        }
    }
}
