// Stand-in for the wrapper service, which can't be had here: the one load/store helper of its
// classes. DATA stands in for the engineering files: a value is stored as DataContract XML in
// DATA/<each part of its key a folder>/<wire operation name>.xml.
namespace WrapperService
{
    using System.IO;
    using System.Linq;
    using System.Runtime.Serialization;

    internal static class Store
    {
        public static string Data { get; set; }

        /// <summary>
        /// DATA/each part of the key; a rooted part is taken as it is (Path.Combine does that).
        /// </summary>
        public static string Folder(params object[] key)
        {
            return Path.Combine(new[] { Data }.Concat(key.Select(part => part.ToString())).ToArray());
        }

        /// <summary>
        /// The folder that the key names when it exists, else null.
        /// </summary>
        public static string Existing(params object[] key)
        {
            string folder = Folder(key);
            return Directory.Exists(folder) ? folder : null;
        }

        public static string FileOf(string operation, params object[] key)
        {
            return Path.Combine(Folder(key), operation + ".xml");
        }

        /// <summary>
        /// What is stored under the key, else missing; a key with a null part (a folder that was
        /// never opened) has nothing stored.
        /// </summary>
        public static T Read<T>(T missing, string operation, params object[] key)
        {
            string file = key.Contains(null) ? null : FileOf(operation, key);
            if (file == null || !File.Exists(file))
            {
                return missing;
            }

            using (var stream = File.OpenRead(file))
            {
                return (T)new DataContractSerializer(typeof(T)).ReadObject(stream);
            }
        }

        /// <summary>
        /// Sets value to what is stored under the key and answers true; else leaves it as it is.
        /// </summary>
        public static bool TryRead<T>(ref T value, string operation, params object[] key) where T : class
        {
            T stored = Read<T>(null, operation, key);
            value = stored ?? value;
            return stored != null;
        }

        /// <summary>
        /// Stores value under the key, making the key's last folder; false when its parent is missing.
        /// </summary>
        public static bool Write<T>(T value, string operation, params object[] key)
        {
            string folder = Folder(key);
            if (!Directory.Exists(Path.GetDirectoryName(folder.TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar))))
            {
                return false;
            }

            Directory.CreateDirectory(folder);
            using (var stream = File.Create(FileOf(operation, key)))
            {
                new DataContractSerializer(typeof(T)).WriteObject(stream, value);
            }

            return true;
        }
    }
}
