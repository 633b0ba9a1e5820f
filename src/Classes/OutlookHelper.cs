using System;
using Microsoft.Office.Interop.Outlook;

namespace OutlookFolderRenamer.Classes
{
    public static class OutlookHelper
    {
        /// <summary>
        /// False, with the error logged, when Outlook can't be reached.
        /// </summary>
        public static bool GetOutlookApplication(out Application application)
        {
            try
            {
                application = new Application();

                return true;
            }
            catch (System.Exception e)
            {
                ErrorLog.Instance.Add(new ErrorLogItem(e, "Outlook ist nicht erreichbar."));
                application = null;

                return false;
            }
        }

        /// <summary>
        /// Walks an escaped full path such as \\Postfach\Posteingang\A%2FB down from the stores;
        /// null where a part is not found.
        /// </summary>
        public static MAPIFolder GetFolderFromPath(NameSpace nameSpace, string folderPath)
        {
            MAPIFolder folder = null;
            var folders = nameSpace.Folders;

            foreach (var part in folderPath.TrimStart('\\').Split('\\'))
            {
                var name = NameItem.ReplaceEntitiesWithSlashes(part);
                folder = null;

                for (int i = 1; i <= folders.Count && folder == null; i++)
                    if (folders[i].Name == name)
                        folder = folders[i];

                if (folder == null) return null;

                folders = folder.Folders;
            }

            return folder;
        }

        /// <summary>
        /// Frees the COM objects that were released.
        /// </summary>
        public static void Collect()
        {
            GC.Collect();
            GC.WaitForPendingFinalizers();
        }
    }
}
