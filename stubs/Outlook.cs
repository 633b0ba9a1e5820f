// Stand-in for Outlook's object model (Microsoft.Office.Interop.Outlook), which can't be had here:
// a mailbox that is a folder tree on disk. The directory named by the environment variable
// OUTLOOK_MAILBOX_DIR holds one directory per store; its subdirectories are the mail folders.
// Only the members that the program calls.
using System;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Outlook
{
    public class Application
    {
        /// <summary>
        /// Throws, as when Outlook can't be reached, if the mailbox directory is unset or missing.
        /// </summary>
        public Application()
        {
            var directory = Environment.GetEnvironmentVariable("OUTLOOK_MAILBOX_DIR");

            if (string.IsNullOrEmpty(directory) || !Directory.Exists(directory))
                throw new COMException("Outlook ist nicht erreichbar (OUTLOOK_MAILBOX_DIR).");

            Session = new NameSpace(directory);
        }

        public NameSpace Session { get; }

        public NameSpace GetNamespace(string type) => Session;
    }

    public class NameSpace
    {
        private readonly string _directory;

        internal NameSpace(string directory) => _directory = directory;

        /// <summary>
        /// The stores, each the root folder of its tree.
        /// </summary>
        public Folders Folders => new Folders(_directory, this);

        /// <summary>
        /// Handed to Redemption's session, which reaches the same tree through it.
        /// </summary>
        public object MAPIOBJECT => this;
    }

    /// <summary>
    /// The subfolders of a folder or of the namespace, 1-based as in Outlook.
    /// </summary>
    public class Folders
    {
        private readonly Folder[] _folders;

        internal Folders(string directory, object parent) =>
            _folders = Directory.GetDirectories(directory).OrderBy(d => d, StringComparer.Ordinal).Select(d => new Folder(d, parent)).ToArray();

        public int Count => _folders.Length;

        public Folder this[int index] => _folders[index - 1];
    }

    public class Folder : MAPIFolder
    {
        private string _directory;

        internal Folder(string directory, object parent)
        {
            _directory = directory;
            Parent = parent;
        }

        /// <summary>
        /// The parent folder, or the NameSpace for a store.
        /// </summary>
        public dynamic Parent { get; }

        public Folders Folders => new Folders(_directory, this);

        /// <summary>
        /// Setting it renames the directory; a name that exists already fails, as in Outlook.
        /// </summary>
        public string Name
        {
            get => Path.GetFileName(_directory);
            set
            {
                if (value.Contains("/"))
                    throw new ArgumentException("Ein Ordnername mit / kann auf der Festplatte nicht stehen.");

                var target = Path.Combine(Path.GetDirectoryName(_directory), value);

                if (Directory.Exists(target))
                    throw new COMException($"Ein Ordner namens \"{value}\" existiert bereits.");

                Directory.Move(_directory, target);
                _directory = target;
            }
        }

        public string FolderPath => (Parent is Folder parent ? parent.FolderPath : @"\") + @"\" + Name;
    }
}
