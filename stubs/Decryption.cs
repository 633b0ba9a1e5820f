// Stand-in for the licence library (namespaces Decryption and Decryption.Version2), which can't be
// had here. Its key check refuses every key, so Valid stays false and the trial stays in force; no
// key is made for it. Cryptography decodes nothing. Only the members that the program calls.
using System;
using System.IO;

namespace Decryption
{
    public class StringEventArgs : EventArgs
    {
        public StringEventArgs(string key) => Key = key;

        public string Key { get; }
    }

    public static class Cryptography
    {
        public static byte[] GetBytesFromHexString(string hexString) => throw new NotSupportedException();

        public static string DecryptFromByteArray(byte[] bytes, string password) => throw new NotSupportedException();
    }
}

namespace Decryption.Version2
{
    public static class FullIdInfo
    {
        public static string[] PID_Standard;
    }

    public class LManager2
    {
        private const string cKeyFileName = "License.key";

        // One licence state per process, shared by every manager.
        private static bool _valid;
        private static bool _upgradable;

        public DateTime ReleaseDate { get; set; }

        public bool Valid { get => _valid; protected set => _valid = value; }

        public bool Upgradable { get => _upgradable; protected set => _upgradable = value; }

        public event EventHandler<StringEventArgs> OnFileRead;

        /// <summary>
        /// Reads the saved key file in the directory, if any, checks the key and raises OnFileRead
        /// with it.
        /// </summary>
        public void ParseFileContent(string directory)
        {
            var path = Path.Combine(directory, cKeyFileName);

            if (!File.Exists(path)) return;

            var key = File.ReadAllText(path).Trim();
            Valid = CheckKey(key, false);
            OnFileRead?.Invoke(this, new StringEventArgs(key));
        }

        /// <summary>
        /// The key check: it refuses every key.
        /// </summary>
        public bool CheckKey(string key, bool upgrade) => false;

        /// <summary>
        /// Whole days from the start date to today.
        /// </summary>
        public int GetDaysUsed(string programName, DateTime startDate, bool trial) => (DateTime.Today - startDate.Date).Days;
    }
}
