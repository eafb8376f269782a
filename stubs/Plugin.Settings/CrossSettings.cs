// Stand-in of the settings plug-in (not served): each value is kept under its key in a JSON file
// in the user's application data folder, so it lasts between runs.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using Newtonsoft.Json;
using Plugin.Settings.Abstractions;

namespace Plugin.Settings.Abstractions
{
    public interface ISettings
    {
        string GetValueOrDefault(string key, string defaultValue);
        int GetValueOrDefault(string key, int defaultValue);
        bool GetValueOrDefault(string key, bool defaultValue);
        bool AddOrUpdateValue(string key, string value);
        bool AddOrUpdateValue(string key, int value);
        bool AddOrUpdateValue(string key, bool value);
    }
}

namespace Plugin.Settings
{
    public static class CrossSettings
    {
        public static ISettings Current { get; } = new FileSettings(Path.Combine(
            Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData, Environment.SpecialFolderOption.Create),
            "Plugin.Settings", "settings.json"));
    }

    /// <summary>
    /// Every value is kept as text, so a key written with one type can be read back with another,
    /// and an int or bool read falls back to the default when the text does not parse; the plug-in
    /// itself keeps typed values in the platform's own preferences store.
    /// </summary>
    internal sealed class FileSettings : ISettings
    {
        private readonly string _path;
        private readonly object _lock = new object();

        public FileSettings(string path)
        {
            _path = path;
        }

        public string GetValueOrDefault(string key, string defaultValue) => Read(key) ?? defaultValue;

        public int GetValueOrDefault(string key, int defaultValue)
            => int.TryParse(Read(key), NumberStyles.Integer, CultureInfo.InvariantCulture, out var value) ? value : defaultValue;

        public bool GetValueOrDefault(string key, bool defaultValue)
            => bool.TryParse(Read(key), out var value) ? value : defaultValue;

        public bool AddOrUpdateValue(string key, string value) => Write(key, value);

        public bool AddOrUpdateValue(string key, int value) => Write(key, value.ToString(CultureInfo.InvariantCulture));

        public bool AddOrUpdateValue(string key, bool value) => Write(key, value.ToString());

        private Dictionary<string, string> Load()
            => File.Exists(_path)
                ? JsonConvert.DeserializeObject<Dictionary<string, string>>(File.ReadAllText(_path)) ?? new Dictionary<string, string>()
                : new Dictionary<string, string>();

        private string Read(string key)
        {
            lock (_lock)
                return Load().TryGetValue(key, out var value) ? value : null;
        }

        private bool Write(string key, string value)
        {
            lock (_lock)
            {
                var values = Load();
                values[key] = value;
                Directory.CreateDirectory(Path.GetDirectoryName(_path));
                File.WriteAllText(_path, JsonConvert.SerializeObject(values));
                return true;
            }
        }
    }
}
