/*
 * Keeps the rename log as one shared instance, read from History.json when the class is first used
 * and written back whole on each Save.
 */
using System.Collections.Generic;

namespace OutlookFolderRenamer.Classes
{
    public class History
    {
        private const string cFileName = "History.json";

        public static readonly History Instance = Load();

        public History() { }

        public List<HistoryEntry> Entries { get; set; } = new List<HistoryEntry>();

        private static History Load()
        {
            new Serializer(AppData.GetAppDataPath(cFileName)).Load<History>(out var history);

            // When the serializer hands back null, callers still get an empty history rather than
            // null.
            return history ?? new History();
        }

        public void Save()
        {
            new Serializer(AppData.GetAppDataPath(cFileName)).Save(this);
        }
    }
}
