/*
 * Renames Outlook folders and undoes earlier renames, using either the Outlook object model or a
 * Redemption session according to Options.Instance.AccessMethod. GetListOfFolders collects folder
 * paths under a parent. ProcessFolders applies a list of NameItems and records each successful
 * rename in a new History entry, while ProcessHistoryEntries replays chosen entries backwards and
 * removes them from the history. A failure on one folder goes to ErrorLog and FailedRenamings, and
 * the run continues.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Microsoft.Office.Interop.Outlook;
using Redemption;

namespace OutlookFolderRenamer.Classes
{
    public class Processor
    {
        /// <summary>
        /// Accumulates across calls on the same instance, with one line per failed folder giving
        /// its path and the exception message.
        /// </summary>
        public List<string> FailedRenamings { get; set; } = new List<string>();

        private readonly string _oldPhrase = "";
        private readonly string _newPhrase = "";

        public Processor(string oldPhrase, string newPhrase)
        {
            _oldPhrase = oldPhrase;
            _newPhrase = newPhrase;
        }

        public static List<string> GetListOfFolders(string parentFolder)
        {
            var subFolders = new List<string>();

            // When GetOutlookApplication reports failure, an empty list is returned.
            if (!OutlookHelper.GetOutlookApplication(out var outlookApplication)) return subFolders;

            var outlookNameSpace = outlookApplication.GetNamespace("MAPI");

            if (Options.Instance.AccessMethod == Options.AccessMethods.DirectAccess)
                subFolders = SubFolderHelper.GetFolders(outlookNameSpace, parentFolder);
            else
            {
                var rdoSession = RedemptionLoader.new_RDOSession();
                // The Redemption session is attached to Outlook's own MAPI session through its
                // MAPIOBJECT.
                rdoSession.MAPIOBJECT = outlookApplication.Session.MAPIOBJECT;
                subFolders = SubFolderHelper.GetFoldersRDO(rdoSession, parentFolder);
            }

            // Blank and whitespace-only entries are dropped from the result.
            subFolders.RemoveAll(s => string.IsNullOrWhiteSpace(s));

            return subFolders;
        }

        public void ProcessFolders(List<NameItem> folders)
        {
            if (!OutlookHelper.GetOutlookApplication(out var outlookApplication)) return;

            // Ordner beginnen mit den tiefsten Unterordnern; ansonsten kann das Umbenennen nicht durchgeführt werden,
            // da der Umbenennungsvorgang des übergeordneten Ordners schonmal durchgeführt worden ist.
            folders = folders.OrderByDescending(f => f.Path.Count(c => c == '\\')).ToList();

            // Umbenennungseintrag in die History erstellen
            History.Instance.Entries.Add(new HistoryEntry
            {
                Date      = DateTime.Now,
                NewPhrase = _newPhrase,
                OldPhrase = _oldPhrase
            });
            // The entry is saved before any folder is touched, so a run that renames nothing still
            // leaves an entry. ProcessFolder appends to it through Entries.Last(), which relies on
            // it staying the final entry during the loop.
            History.Instance.Save();

            // Weil ein Aufruf der namespace-Eigenschaft einige Zeit benötigt ist die Variable ausserhalb 
            // der Schleife definiert und vor der Schleife mit dem Wert der namespace-Eigenschaft initiert.
            NameSpace outlookNameSpace = null;
            RDOSession rdoSession      = null;

            // Only one of the two handles is created; the loop reads AccessMethod again for each
            // folder and expects the same value.
            if (Options.Instance.AccessMethod == Options.AccessMethods.DirectAccess)
                outlookNameSpace = outlookApplication.GetNamespace("MAPI");
            else
            {
                rdoSession = RedemptionLoader.new_RDOSession();
                rdoSession.MAPIOBJECT = outlookApplication.Session.MAPIOBJECT;
            }

            // Depth is the number of backslashes in Path: "\\Box\Inbox\Sub\" has 5 and
            // "\\Box\Inbox\" has 4, so the child is renamed while its parent's old path still
            // resolves.
            foreach (var folder in folders)
                try
                {
                    if (Options.Instance.AccessMethod == Options.AccessMethods.DirectAccess)
                        ProcessFolderO(outlookNameSpace, folder);
                    else 
                        ProcessFolderRDO(rdoSession, folder);

                    // Runs only after a folder was handled without throwing.
                    OutlookHelper.Collect();
                }
                catch (Exception error)
                {
                    // The failure is logged and the loop moves on, so one bad folder does not stop
                    // the rest; FailedRenamings identifies it by its old full path.
                    ErrorLog.Instance.Add(new ErrorLogItem(error));
                    FailedRenamings.Add(folder.GetFullOldPath() + $" ({error.Message})");
                }
        }

        private void ProcessFolderO(NameSpace outlookNameSpace, NameItem nameItem)
        {
            // The item's old full path, with slashes in the leaf name escaped, is resolved in the
            // MAPI namespace.
            var folder = OutlookHelper.GetFolderFromPath(outlookNameSpace, nameItem.GetFullOldPath());
            ProcessFolder(folder, nameItem);
        }

        private void ProcessFolderRDO(RDOSession session, NameItem nameItem)
        {
            var folder = session.GetFolderFromPath(nameItem.GetFullOldPath());
            ProcessFolder(folder, nameItem);
        }

        /// <summary>
        /// Taking dynamic lets one body serve the folder objects returned by both lookups, because
        /// the Name assignment is resolved at run time.
        /// </summary>
        private void ProcessFolder(dynamic folder, NameItem nameItem)
        {
            // Nur wenn ein Ordner gefunden wurde
            if (folder != null)
            {
                // A folder that is not found is skipped silently: it is not renamed, not recorded
                // and not counted as failed.
                folder.Name = nameItem.NewName;
                // Each successful rename is appended to the newest entry and saved at once, so the
                // stored history matches Outlook even if a later folder throws.
                History.Instance.Entries.Last().Items.Add(nameItem);
                History.Instance.Save();
            }
        }

        public void ProcessHistoryEntries(List<HistoryEntry> historyEntries)
        {
            if (!OutlookHelper.GetOutlookApplication(out var outlookApplication)) return;

            NameSpace outlookNameSpace = null;
            RDOSession rdoSession      = null;

            if (Options.Instance.AccessMethod == Options.AccessMethods.DirectAccess)
                outlookNameSpace = outlookApplication.GetNamespace("MAPI");
            else
            {
                rdoSession = RedemptionLoader.new_RDOSession();
                rdoSession.MAPIOBJECT = outlookApplication.Session.MAPIOBJECT;
            }

            foreach (var historyEntry in historyEntries)
            {
                // Items were recorded deepest first, so reversing them in place restores parents
                // first; a child's Path holds its parent's old name and only resolves once the
                // parent has it back.
                historyEntry.Items.Reverse();
            
                foreach (var item in historyEntry.Items)
                    try
                    {
                        if (Options.Instance.AccessMethod == Options.AccessMethods.DirectAccess)
                            UndoRenamingO(outlookNameSpace, item);
                        else 
                            UndoRenamingRDO(rdoSession, item);
                
                        OutlookHelper.Collect();
                    }
                    catch (Exception error)
                    {
                        ErrorLog.Instance.Add(new ErrorLogItem(error));     
                        // Failures here are reported by the new full path, which is where the
                        // folder was expected.
                        FailedRenamings.Add(item.GetFullNewPath() + $" ({error.Message})");
                    }

                // The entry is removed and saved even when some of its items failed.
                History.Instance.Entries.Remove(historyEntry);
                History.Instance.Save();
            }
        }
        
        private void UndoRenamingO(NameSpace outlookNameSpace, NameItem item)
        {
            // The folder is looked up under its new name, since that is the name it currently
            // carries.
            var folder = OutlookHelper.GetFolderFromPath(outlookNameSpace, item.GetFullNewPath());
            UndoRenaming(folder, item.OldName);
        }

        private void UndoRenamingRDO(RDOSession session, NameItem item)
        {
            var folder = session.GetFolderFromPath(item.GetFullNewPath());
            UndoRenaming(folder, item.OldName);
        }

        private void UndoRenaming(dynamic folder, string previousFolderName)
        {
            // A folder that is not found is left alone, and no failure is recorded for it.
            if (folder != null)
                folder.Name = previousFolderName;
        }
    }
}
