/*
 * Describes one folder rename as a parent path plus old and new leaf names, escaping slashes in
 * names so they survive folder-path lookups.
 */
namespace OutlookFolderRenamer.Classes
{
    public class NameItem
    {
        public string Path  { get; set; }
        public string OldName { get; set; }
        public string NewName { get; set; }

        public bool   HasChanges() => OldName != NewName;
        /// <summary>
        /// Path is prepended unchanged and gets no separator added; only the leaf name is escaped,
        /// e.g. "a/b" becomes "a%2Fb".
        /// </summary>
        public string GetFullOldPath() => Path + ReplaceSlashesWithEntities(OldName);
        public string GetFullNewPath() => Path + ReplaceSlashesWithEntities(NewName);

        /// <summary>
        /// Reverses ReplaceSlashesWithEntities, turning %2F back into / and %5C back into \.
        /// </summary>
        public static string ReplaceEntitiesWithSlashes(string s) => s.Replace(@"%2F", @"/").Replace(@"%5C", @"\");
        public static string ReplaceSlashesWithEntities(string s) => s.Replace(@"/",  @"%2F").Replace(@"\",  @"%5C");
    }
}
