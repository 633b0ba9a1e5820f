// Stand-in for Redemption (RDOSession and its folders), which can't be had here: the same folder
// tree as the Outlook stand-in, reached through the MAPIOBJECT of Outlook's Session. Only the
// members that the program calls.
using Microsoft.Office.Interop.Outlook;
using OutlookFolderRenamer.Classes;

namespace Redemption
{
    public static class RedemptionLoader
    {
        public static RDOSession new_RDOSession() => new RDOSession();
    }

    public class RDOSession
    {
        public object MAPIOBJECT { get; set; }

        /// <summary>
        /// Takes the escaped path (%2F, %5C); null where nothing is.
        /// </summary>
        public RDOFolder2 GetFolderFromPath(string path) =>
            OutlookHelper.GetFolderFromPath((NameSpace)MAPIOBJECT, path) is Folder folder ? new RDOFolder2(folder) : null;
    }

    public class RDOFolder2
    {
        private readonly Folder _folder;

        internal RDOFolder2(Folder folder) => _folder = folder;

        public string Name { get => _folder.Name; set => _folder.Name = value; }

        /// <summary>
        /// The raw path, with the names as they are.
        /// </summary>
        public string FolderPath => _folder.FolderPath;

        public object Parent => _folder.Parent is Folder parent ? new RDOFolder2(parent) : null;

        public RDOFolders Folders => new RDOFolders(_folder.Folders);
    }

    public class RDOFolders
    {
        private readonly Folders _folders;

        internal RDOFolders(Folders folders) => _folders = folders;

        public int Count => _folders.Count;

        public RDOFolder2 this[int index] => new RDOFolder2(_folders[index]);
    }
}
