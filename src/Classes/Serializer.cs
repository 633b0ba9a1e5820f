using System;
using System.IO;
using Newtonsoft.Json;

namespace OutlookFolderRenamer.Classes
{
    /// <summary>
    /// Keeps one object as JSON in the given file.
    /// </summary>
    public class Serializer
    {
        private readonly string _path;

        public Serializer(string path)
        {
            _path = path;
        }

        /// <summary>
        /// False, with the default value, when the file is missing or can't be read.
        /// </summary>
        public bool Load<T>(out T value)
        {
            value = default(T);

            try
            {
                if (!File.Exists(_path)) return false;

                value = JsonConvert.DeserializeObject<T>(File.ReadAllText(_path));

                return value != null;
            }
            catch (Exception)
            {
                return false;
            }
        }

        public void Save<T>(T value)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(_path));
            File.WriteAllText(_path, JsonConvert.SerializeObject(value, Formatting.Indented));
        }
    }
}
