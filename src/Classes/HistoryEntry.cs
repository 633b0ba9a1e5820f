/*
 * Records one rename run: its time, the replaced phrase and its replacement, and the folders
 * actually renamed, which undo later walks back.
 */
using System;
using System.Collections.Generic;

namespace OutlookFolderRenamer.Classes
{
    public class HistoryEntry
    {
        public DateTime Date { get; set; }
        public string OldPhrase { get; set; }
        public string NewPhrase { get; set; }
        /// <summary>
        /// Builds display text of the form "old" durch "new".
        /// </summary>
        public string GetInfo() => $"\"{OldPhrase}\" durch \"{NewPhrase}\"";

        public List<NameItem> Items { get; set; } = new List<NameItem>();
    }
}
