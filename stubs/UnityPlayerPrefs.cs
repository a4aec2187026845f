// Stands in for UnityEngine.PlayerPrefs: integer settings kept in a JSON file whose path the host sets.
using System.Collections.Generic;
using System.IO;
using System.Text.Json;

namespace UnityEngine
{
    public static class PlayerPrefs
    {
        private static readonly SortedDictionary<string, int> _values = new SortedDictionary<string, int>();
        private static string _filePath;

        /// <summary>
        /// Host: keep the settings in this file, loading what it holds now (none if it does not exist).
        /// Each change is written at once. With null the settings live in memory only and start empty.
        /// </summary>
        public static void SetFilePath(string path)
        {
            _filePath = path;
            _values.Clear();
            if (path != null && File.Exists(path))
            {
                var stored = JsonSerializer.Deserialize<Dictionary<string, int>>(File.ReadAllText(path));
                foreach (var pair in stored)
                {
                    _values[pair.Key] = pair.Value;
                }
            }
        }

        public static int GetInt(string key, int defaultValue = 0) => _values.TryGetValue(key, out var value) ? value : defaultValue;

        public static void SetInt(string key, int value)
        {
            _values[key] = value;
            Save();
        }

        public static void DeleteAll()
        {
            _values.Clear();
            Save();
        }

        public static void Save()
        {
            if (_filePath == null)
            {
                return;
            }

            var folder = Path.GetDirectoryName(Path.GetFullPath(_filePath));
            Directory.CreateDirectory(folder);
            File.WriteAllText(_filePath, JsonSerializer.Serialize(_values, new JsonSerializerOptions { WriteIndented = true }));
        }
    }
}
