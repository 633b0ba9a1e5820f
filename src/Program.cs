namespace OutlookFolderRenamer {
    using Classes;
    using Forms;
    using Newtonsoft.Json.Linq;
    using System;
    using System.IO;
    using System.Threading;
    using System.Windows.Forms;

    internal static class Program {
        /// <summary>
        /// Der Haupteinstiegspunkt für die Anwendung.
        /// </summary>
        [STAThread]
        private static void Main() {
            Application.ThreadException += UIThreadException;
            // Must run before any form is created, because the mode cannot be changed afterwards.
            // It routes UI-thread exceptions to UIThreadException instead of the default error
            // dialog.
            Application.SetUnhandledExceptionMode(UnhandledExceptionMode.CatchException);
            AppDomain.CurrentDomain.UnhandledException += CurrentDomainUnhandledException;
            bool createdNew;
            // The "Local\" prefix limits the mutex to the current user session. createdNew is
            // false when another copy already holds it.
            Mutex mMutex = new Mutex(true, "Local\\IxvidexSoftware.OutlookFolderRenamer.exe", out createdNew);

            if (!createdNew) {
                MessageBox.Show("Outlook Folder Renamer wurde bereits gestartet!");
                mMutex.Close();
                return;
            }

            // Stays null if the lookup throws, so that case is treated as Outlook not being
            // installed.
            Type type = null;
      
            try {
                // retrieving the outlook type
                type = Type.GetTypeFromProgID("Outlook.Application");
            }
            catch (NotImplementedException) {
                // Mono has no COM: the stand-in's Application type takes Outlook's place.
                type = typeof(Microsoft.Office.Interop.Outlook.Application);
            }
            catch (Exception ex) {
                ErrorLog.Instance.Add(new ErrorLogItem(ex, String.Empty));
            }

            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

            // if outlook is not installed, display an error message
            if (type == null) {                                  
                MessageBox.Show("Outlook ist auf diesem PC nicht installiert! Die Programmausführung wird jetzt beendet.", "Fehler", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
            else {
                // create an new instance of OFRL manager
                OFRLManager ofrlManager = new OFRLManager();
                ofrlManager.ParseFileContent(AppData.GetAppDataDirectory());

                string msg;
                // Defaults to today, so the trial starts now if Settings.json is missing or its
                // creation time cannot be read.
                DateTime startDate = DateTime.Now;

                if (File.Exists(AppData.GetAppDataPath("Settings.json"))) {
                    try {
                        // The creation time of Settings.json is used as the trial start date.
                        startDate = File.GetCreationTime(AppData.GetAppDataPath("Settings.json"));
                    }
                    catch (Exception) {

                    }
                }

                // retrieving the number of days used
                int days = ofrlManager.GetDaysUsed("Outlook Folder Renamer", startDate, true);

                // Only covers days 0 to 29. For example, 12 days used gives 30 - 12 = 18 days
                // left.
                if (days < 30) {
                    msg = string.Format("Es verbleiben noch {0} Tage zum Testen!", 30 - days);
                }
                else {
                    msg = "Der Testzeitraum ist abgelaufen! Für den weiteren Einsatz des Programms ist der Erwerb einer Lizenz erforderlich.";
                }

                // if the program is not valid -> display some information about the trial
                if (!ofrlManager.Valid) {                                     
                    MessageBox.Show(msg, "Outlook Folder Renamer", MessageBoxButtons.OK, MessageBoxIcon.Information);
                }

                // check if the program has a valid license or a valid trial period
                if (!ofrlManager.Valid && (days >= 30)) {                                      
                    // ofrl is not valid -> display the regsiter dialog
                    using (frmRegister registerDlg = new frmRegister()) {
                        registerDlg.ShowDialog();
                    }

                    // the ofrl is still not valid -> return
                    if (ofrlManager.Valid == false) {                             
                        return;
                    }
                }

                Application.Run(new frmMain());
            }

            // The mutex stays held until Application.Run returns, so a second copy is refused the
            // whole time the main window is open.
            mMutex.Close();
        }

        /// <summary>
        /// Behandelt einen unerwafetn Fehler innerhalb des Programms.
        /// </summary>
        /// <param name="sender">Das Object, dass den Ereignis ausgelöst hat.</param>
        /// <param name="e">Die Eventargumente</param>
        private static void CurrentDomainUnhandledException(object sender, UnhandledExceptionEventArgs e) {
            // ExceptionObject is not always an Exception, so null may be passed here.
            ErrorLog.WriteErrorReport(e.ExceptionObject as Exception);
            MessageBox.Show("Ein unerwarteter Fehler ist aufgetreten! Die Anwendung wird geschlossen und ein Fehlerbericht auf dem Desktop abgelegt.", "Fehler", MessageBoxButtons.OK);
            Application.Exit();
        }

        /// <summary>
        /// Behandelt einen unerwafetn Fehler innerhalb des Programms.
        /// </summary>
        /// <param name="sender">Das Object, dass den Ereignis ausgelöst hat.</param>
        /// <param name="t">Die Eventargumente</param>
        private static void UIThreadException(object sender, ThreadExceptionEventArgs t) {
            ErrorLog.WriteErrorReport(t.Exception);

            DialogResult result = MessageBox.Show("Ein unerwarteter Fehler ist aufgetreten! Die Anwendung wird geschlossen und ein Fehlerbericht auf dem Desktop abgelegt.", "Fehler", MessageBoxButtons.OKCancel);

            // Cancel keeps the application running after the report has been written.
            if (result == DialogResult.OK) {
                Application.Exit();
            }
        }
    }
}
