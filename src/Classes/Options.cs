/*
 * Holds user options, mainly whether Outlook folders are reached through the Outlook object model
 * or through Redemption. They are kept as one shared instance, loaded from Options.json when the
 * class is first used and saved back whole by Save.
 */
namespace OutlookFolderRenamer.Classes
{
    public class Options
    {
        #region Öffentliche Eigenschaften

        /// <summary>
        /// Defaults to DirectAccess, the enum's first member; Processor treats every other value as
        /// Redemption.
        /// </summary>
        public AccessMethods AccessMethod { get; set; }

        #region Allgemeines

        public bool ConfirmOnSuccess { get; set; } = true;

        #endregion Allgemeines

        #endregion Eigenschaften

        #region Statische Methoden

        public static readonly Options Instance = Load();

        public static Options Load()
        {
          new Serializer(AppData.GetAppDataPath(cFileName)).Load<Options>(out var options);

          // A null result from the serializer falls back to defaults: DirectAccess and
          // ConfirmOnSuccess set to true.
          return options ?? new Options();
        }

        #endregion Öffentliche Methoden

        #region Nicht-öffentliche Methoden, Statische Mitglieder

        private const string cFileName = "Options.json";

        public void Save()
        {
            new Serializer(AppData.GetAppDataPath(cFileName)).Save(this);
        }

        #endregion Nicht-öffentliche Methoden, Statische Mitglieder

        #region Standardwerte

        public enum AccessMethods
        {
            DirectAccess,
            Redemption
        }
        #endregion Standardwerte
    }
}
