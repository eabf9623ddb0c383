namespace App.Licensing {
    using System;
    using System.IO;
    using System.Runtime.Serialization.Formatters.Binary;

    /// <summary>
    /// Keeps the registered licence in a file of its own under the user's application-data folder.
    /// </summary>
    internal static class LicenseStore {
        private static string FilePath {
            get {
                string folder = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData);
                return Path.Combine(Path.Combine(folder, "App.Licensing"), "license.dat");
            }
        }

        internal static void Save(YouViewer.LicenseInfo info) {
            string path = FilePath;
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (FileStream stream = File.Create(path)) {
                new BinaryFormatter().Serialize(stream, info);
            }
        }

        /// <summary>
        /// Gives null when no licence was saved.
        /// </summary>
        internal static YouViewer.LicenseInfo Load() {
            string path = FilePath;
            if (!File.Exists(path)) {
                return null;
            }
            using (FileStream stream = File.OpenRead(path)) {
                return (YouViewer.LicenseInfo) new BinaryFormatter().Deserialize(stream);
            }
        }
    }
}
