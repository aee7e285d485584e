// Stand-in for Xam.Plugins.Settings (Plugin.Settings.CrossSettings / ISettings), which NuGet no longer serves.
// A typed key/value store, like Android's shared preferences, kept in a JSON file in the app's data folder
// (LocalApplicationData/MusicDuello/<file>.json, under the user's home) and read back by the next start.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        static readonly Lazy<Settings> current = new Lazy<Settings>(() => new Settings());

        public static Settings Current => current.Value;
    }

    public class Settings
    {
        const string DefaultFile = "Settings";
        readonly object sync = new object();
        // file name -> key -> [type, value in invariant culture]
        readonly Dictionary<string, Dictionary<string, string[]>> files = new Dictionary<string, Dictionary<string, string[]>>();

        /// <summary>The folder the settings files live in; read when a file is first touched.</summary>
        public static string Folder =>
            Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.DoNotVerify), "MusicDuello");

        public string GetValueOrDefault(string key, string defaultValue, string fileName = null) => Get(key, defaultValue, fileName);
        public bool GetValueOrDefault(string key, bool defaultValue, string fileName = null) => Get(key, defaultValue, fileName);
        public int GetValueOrDefault(string key, int defaultValue, string fileName = null) => Get(key, defaultValue, fileName);
        public long GetValueOrDefault(string key, long defaultValue, string fileName = null) => Get(key, defaultValue, fileName);
        public double GetValueOrDefault(string key, double defaultValue, string fileName = null) => Get(key, defaultValue, fileName);
        public DateTime GetValueOrDefault(string key, DateTime defaultValue, string fileName = null) => Get(key, defaultValue, fileName);

        public bool AddOrUpdateValue(string key, string value, string fileName = null) => Set(key, value, fileName);
        public bool AddOrUpdateValue(string key, bool value, string fileName = null) => Set(key, value, fileName);
        public bool AddOrUpdateValue(string key, int value, string fileName = null) => Set(key, value, fileName);
        public bool AddOrUpdateValue(string key, long value, string fileName = null) => Set(key, value, fileName);
        public bool AddOrUpdateValue(string key, double value, string fileName = null) => Set(key, value, fileName);
        public bool AddOrUpdateValue(string key, DateTime value, string fileName = null) => Set(key, value, fileName);

        public bool Contains(string key, string fileName = null)
        {
            lock (sync) return Load(fileName).ContainsKey(key);
        }

        public void Remove(string key, string fileName = null)
        {
            lock (sync)
            {
                if (Load(fileName).Remove(key))
                    Save(fileName);
            }
        }

        public void Clear(string fileName = null)
        {
            lock (sync)
            {
                Load(fileName).Clear();
                Save(fileName);
            }
        }

        T Get<T>(string key, T defaultValue, string fileName)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            string[] entry;
            lock (sync)
            {
                if (!Load(fileName).TryGetValue(key, out entry) || entry == null || entry.Length < 2 || entry[1] == null)
                    return defaultValue;
            }
            try
            {
                object value;
                if (typeof(T) == typeof(DateTime))
                    // As on Android: kept as UTC ticks, read back as a UTC DateTime.
                    value = new DateTime(long.Parse(entry[1], CultureInfo.InvariantCulture), DateTimeKind.Utc);
                else
                    value = Convert.ChangeType(entry[1], typeof(T), CultureInfo.InvariantCulture);
                return (T)value;
            }
            catch (Exception)
            {
                return defaultValue;
            }
        }

        bool Set(string key, object value, string fileName)
        {
            if (key == null) throw new ArgumentNullException(nameof(key));
            string text;
            if (value is DateTime d)
                text = (d == DateTime.MinValue || d == DateTime.MaxValue ? d : d.ToUniversalTime()).Ticks.ToString(CultureInfo.InvariantCulture);
            else
                text = value == null ? null : Convert.ToString(value, CultureInfo.InvariantCulture);
            lock (sync)
            {
                Load(fileName)[key] = new[] { value?.GetType().Name ?? "String", text };
                Save(fileName);
            }
            return true;
        }

        Dictionary<string, string[]> Load(string fileName)
        {
            fileName = fileName ?? DefaultFile;
            if (files.TryGetValue(fileName, out var values))
                return values;
            values = null;
            string path = PathOf(fileName);
            try
            {
                if (File.Exists(path))
                    values = JsonConvert.DeserializeObject<Dictionary<string, string[]>>(File.ReadAllText(path));
            }
            catch (Exception)
            {
                // An unreadable file starts over empty, as a cleared preferences file would.
            }
            values = values ?? new Dictionary<string, string[]>();
            files[fileName] = values;
            return values;
        }

        void Save(string fileName)
        {
            fileName = fileName ?? DefaultFile;
            string path = PathOf(fileName);
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            string tmp = path + ".tmp";
            // The whole key map is written as indented JSON to a .tmp file, which then replaces
            // the old file. The real plugin hands each value to Android's SharedPreferences
            // instead.
            File.WriteAllText(tmp, JsonConvert.SerializeObject(files[fileName], Formatting.Indented));
            if (File.Exists(path)) File.Delete(path);
            File.Move(tmp, path);
        }

        static string PathOf(string fileName) => Path.Combine(Folder, fileName + ".json");
    }
}
