using System;
using System.Collections.Generic;
using System.IO;

namespace LorriLio.Application
{
    /// <summary>
    /// The app's own settings, kept as "key=value" lines in a file.
    /// </summary>
    public class ApplicationSettings
    {
        private readonly string path;
        private readonly Dictionary<string, string> values = new Dictionary<string, string>();

        // The chat provider sets and writes settings on its connection's threads; instances share the file.
        private static readonly object Sync = new object();

        public ApplicationSettings(string path)
        {
            this.path = path;
            if (File.Exists(path))
            {
                foreach (var line in File.ReadAllLines(path))
                {
                    var i = line.IndexOf('=');
                    if (i > 0)
                        this.values[line.Substring(0, i)] = line.Substring(i + 1);
                }
            }
        }

        /// <summary>
        /// The version of the solution's configuration that is loaded.
        /// </summary>
        public string ConfigVersion
        {
            get { return this.GetString("ConfigVersion"); }
            set { this.SetString("ConfigVersion", value); }
        }

        /// <summary>
        /// The configuration version the local database was last built or migrated for; null before
        /// the first one.
        /// </summary>
        public Version DatabaseVersion
        {
            get
            {
                var s = this.GetString("DatabaseVersion");
                return string.IsNullOrEmpty(s) ? null : new Version(s);
            }
            set { this.SetString("DatabaseVersion", value?.ToString()); }
        }

        public string GetString(string key)
        {
            string value;
            lock (Sync)
                return this.values.TryGetValue(key, out value) ? value : null;
        }

        public void SetString(string key, string value)
        {
            lock (Sync)
                this.values[key] = value;
        }

        public void WriteSettings()
        {
            lock (Sync)
            {
                Directory.CreateDirectory(Path.GetDirectoryName(this.path));
                var lines = new List<string>();
                foreach (var pair in this.values)
                    lines.Add(pair.Key + "=" + pair.Value);
                File.WriteAllLines(this.path, lines);
            }
        }
    }
}
