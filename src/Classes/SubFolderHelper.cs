/*
 * Collects a folder and every folder below it as a flat list of path strings, through either the
 * Outlook object model or a Redemption RDO session. Both routes use a dictionary from path to
 * check state as a work queue: new paths enter as NotCheckedYet, become Checked once their
 * children are read, and rounds repeat until none is unchecked. Each folder name has its slashes
 * percent-encoded before names are joined with backslashes. OutlookHelper.Collect runs at
 * intervals inside the loops, and exceptions while reading a folder are logged to ErrorLog so the
 * walk carries on.
 */
using Microsoft.Office.Interop.Outlook;
using Redemption;
using System;
using System.Collections.Generic;
using System.Linq;

namespace OutlookFolderRenamer.Classes
{
    public static class SubFolderHelper
    {
        /// <summary>
        /// Checked means the folder's children have been read or tried; NotCheckedYet marks paths
        /// still waiting in the queue.
        /// </summary>
        public enum SubfolderCheckStates { Checked, NotCheckedYet }

        /// <summary>
        /// Returns the dictionary's keys, which include the start path itself. Since counter starts
        /// at 0, the test below is true on its first use.
        /// </summary>
        public static List<string> GetFolders(NameSpace nameSpace, string folderPath)
        {
            var folderPathDict = new Dictionary<string, SubfolderCheckStates>();

            var counter = 0;

            if (!folderPathDict.ContainsKey(folderPath))
            {
                var readSubFolders = true;
                var checkState = SubfolderCheckStates.NotCheckedYet;

                AddFolder(nameSpace, folderPathDict, folderPath, readSubFolders, checkState);

                if (counter++ % 10 == 0)
                {
                    OutlookHelper.Collect();
                }
            }

            return folderPathDict.Keys.ToList();
        }

        /// <summary>
        /// With readSubfolders false only the start path is recorded. Dictionary.Add throws if
        /// folderPath is already a key.
        /// </summary>
        private static void AddFolder(NameSpace nameSpace, Dictionary<string, SubfolderCheckStates> folderPathDict, string folderPath, bool readSubfolders, SubfolderCheckStates checkState)
        {
            folderPathDict.Add(folderPath, checkState);

            if (readSubfolders)
            {
                while (folderPathDict.Values.Any(v => v == SubfolderCheckStates.NotCheckedYet))
                {
                    // The pending keys are copied into a list first because
                    // AddSubfoldersFromFolder changes the dictionary, and changing it while
                    // enumerating it would throw.
                    var folderPathList = folderPathDict.Where(p => p.Value == SubfolderCheckStates.NotCheckedYet).Select(p => p.Key).ToList();
                    var counter = 0;

                    foreach (var p in folderPathList)
                    {
                        AddSubfoldersFromFolder(nameSpace, p, folderPathDict);

                        // Post-increment makes Collect run after items 0, 10, 20 and so on of each
                        // round.
                        if (counter++ % 10 == 0)
                        {
                            OutlookHelper.Collect();
                        }
                    }
                }
            }
        }

        private static void AddSubfoldersFromFolder(NameSpace nameSpace, string folderPath, Dictionary<string, SubfolderCheckStates> folderPathDict)
        {
            try
            {
                // Marking the path Checked before any lookup means a path that fails to resolve or
                // throws is not taken up again, which lets the while loop end.
                folderPathDict[folderPath] = SubfolderCheckStates.Checked;
                var folder = OutlookHelper.GetFolderFromPath(nameSpace, folderPath);

                if (folder == null)
                {
                    return;
                }

                var folders = folder.Folders;

                // Outlook collections are 1-based, so i runs from 1 to Count inclusive.
                for (int i = 1; i <= folders.Count; i++)
                {
                    AddSubfolder(folders, i, folderPathDict);

                    // Collect runs after every fifth child.
                    if (i % 5 == 0)
                    {
                        OutlookHelper.Collect();
                    }
                }
            }
            catch (System.Exception e)
            {
                ErrorLog.Instance.Add(new ErrorLogItem(e, ""));
            }
        }

        /// <summary>
        /// Encodes slashes inside a name so they are not read as separators, e.g. "A/B" becomes
        /// "A%2FB".
        /// </summary>
        private static string ReplaceSlashesWithEntities(string s)
        {
            return s
                .Replace("/", "%2F")
                .Replace("\\", "%5C");
        }

        private static void AddSubfolder(Folders folders, int index, Dictionary<string, SubfolderCheckStates> folderPathDict)
        {
            try
            {
                // Children that are not Folder instances are skipped.
                if (folders[index] is Folder subfolder)
                {
                    var folderPath = ReplaceSlashesWithEntities(subfolder.Name);
                    Folder parentFolder = subfolder.Parent;

                    // Walks up the parents, prefixing each encoded name. When a parent is not a
                    // Folder, the as-cast gives null and the loop stops. For example, subfolder
                    // "Q1/Q2" under "Inbox" under "Mailbox" gives "Mailbox\Inbox\Q1%2FQ2".
                    while (parentFolder != null)
                    {
                        folderPath = ReplaceSlashesWithEntities(parentFolder.Name) + "\\" + folderPath;
                        parentFolder = parentFolder.Parent as Folder;
                    }

                    // The leading double backslash completes the path, e.g.
                    // "\\Mailbox\Inbox\Q1%2FQ2".
                    folderPath = @"\\" + folderPath;

                    // A path that is already known keeps its current state, so it is never queued
                    // twice.
                    if (!folderPathDict.ContainsKey(folderPath))
                    {
                        folderPathDict.Add(folderPath, SubfolderCheckStates.NotCheckedYet);
                    }
                }
            }
            catch (System.Exception e)
            {
                ErrorLog.Instance.Add(new ErrorLogItem(e, ""));
            }
        }

        /// <summary>
        /// This RDO variant keeps a second dictionary from Redemption's own FolderPath to the
        /// encoded path. A child can then build its path from its parent's entry without walking up
        /// the tree.
        /// </summary>
        public static List<string> GetFoldersRDO(RDOSession session, string folderPath)
        {
            var folderPathDict = new Dictionary<string, SubfolderCheckStates>();
            var folderPathWithEntitiesDict = new Dictionary<string, string>();

            var readSubFolders = true;
            var checkState = SubfolderCheckStates.NotCheckedYet;

            AddFolderRDO(session, folderPathDict, folderPathWithEntitiesDict, folderPath, readSubFolders, checkState);

            return folderPathDict.Keys.ToList();
        }

        private static void AddFolderRDO(RDOSession session, Dictionary<string, SubfolderCheckStates> folderPathDict, Dictionary<string, string> folderPathWithEntitiesDict, string folderPath, bool readSubfolders, SubfolderCheckStates checkState)
        {
            folderPathDict.Add(folderPath, checkState);

            if (readSubfolders)
            {
                // Seeds the mapping with the root, so its children can find their parent's encoded
                // path.
                if (session.GetFolderFromPath(folderPath) is RDOFolder2 folder)
                {
                    folderPathWithEntitiesDict.Add(folder.FolderPath, folderPath);
                }

                while (folderPathDict.Values.Any(v => v == SubfolderCheckStates.NotCheckedYet))
                {
                    var folderPathList = folderPathDict.Where(p => p.Value == SubfolderCheckStates.NotCheckedYet).Select(p => p.Key).ToList();
                    var counter = 0;

                    foreach (var p in folderPathList)
                    {
                        AddSubfoldersFromFolderRDO(session, p, folderPathDict, folderPathWithEntitiesDict);

                        if (counter++ % 10 == 0)
                        {
                            OutlookHelper.Collect();
                        }
                    }
                }
            }
        }

        private static void AddSubfoldersFromFolderRDO(RDOSession session, string folderPath, Dictionary<string, SubfolderCheckStates> folderPathDict, Dictionary<string, string> folderPathWithEntitiesDict)
        {
            try
            {
                // This is marked Checked early for the same reason as the Outlook variant, so a
                // failing path does not stall the loop.
                folderPathDict[folderPath] = SubfolderCheckStates.Checked;

                var folder = session.GetFolderFromPath(folderPath);

                if (folder == null)
                {
                    return;
                }

                var folders = folder.Folders;

                for (int i = 1; i <= folders.Count; i++)
                {
                    AddSubfolderRDO(folders, i, folderPathDict, folderPathWithEntitiesDict);

                    // Collect runs after every tenth child.
                    if (i % 10 == 0)
                    {
                        OutlookHelper.Collect();
                    }
                }
            }
            catch (System.Exception e)
            {
                ErrorLog.Instance.Add(new ErrorLogItem(e, ""));
            }
        }

        private static void AddSubfolderRDO(RDOFolders folders, int index, Dictionary<string, SubfolderCheckStates> folderPathDict, Dictionary<string, string> folderPathWithEntitiesDict)
        {
            try
            {
                if (folders[index] is RDOFolder2 subfolder)
                {
                    var folderPath = ReplaceSlashesWithEntities(subfolder.Name);

                    // If the parent is not an RDOFolder2, the path stays the bare encoded name.
                    if (subfolder.Parent is RDOFolder2 parentFolder)
                    {
                        // If the parent has no recorded entry, the indexer throws
                        // KeyNotFoundException. The catch below logs it and the subfolder is
                        // skipped. The Add on the next line also throws if this FolderPath was
                        // already recorded.
                        folderPath = folderPathWithEntitiesDict[parentFolder.FolderPath] + @"\" + folderPath;
                        folderPathWithEntitiesDict.Add(subfolder.FolderPath, folderPath);
                    }

                    if (!folderPathDict.ContainsKey(folderPath))
                    {
                        folderPathDict.Add(folderPath, SubfolderCheckStates.NotCheckedYet);
                    }
                }
            }
            catch (System.Exception e)
            {
                ErrorLog.Instance.Add(new ErrorLogItem(e, ""));
            }
        }
    }
}
