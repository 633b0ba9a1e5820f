/*
 * Builds per-user storage paths: the settings, options and history files each land in a folder
 * under the roaming application-data directory, named from the app name and its version number.
 */
using System;
using System.IO;

namespace OutlookFolderRenamer.Classes
{
    public static class AppData
    {
        #region About-Fenster

        public const string cAppName = "Outlook Folder Renamer";
        public const int    cVersion = 1;
        /// <summary>
        /// Evaluates to "Outlook Folder Renamer 1", so raising cVersion moves every stored file
        /// into a new folder.
        /// </summary>
        public static string AppNamePlusVersion { get; } = string.Format("{0} {1}", cAppName, cVersion);

        #endregion About-Fenster

        public static string GetAppDataDirectory() =>
          Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), AppNamePlusVersion);

        public static bool FirstLoadingLog = true;

        public static string GetAppDataPath(string fileName) => Path.Combine(GetAppDataDirectory(), fileName);
    }
}
