// Stands in for UnityEngine.Resources, ScriptableObject and TextAsset: assets from a folder of files and host-registered prefabs.
using System;
using System.Collections.Generic;
using System.IO;

namespace UnityEngine
{
    public static class Resources
    {
        private static readonly Dictionary<string, GameObject> _prefabs = new Dictionary<string, GameObject>();
        private static readonly Dictionary<(string, Type), Object> _loaded = new Dictionary<(string, Type), Object>();

        /// <summary>Where Load looks for files; by default the "Resources" folder beside the program.</summary>
        public static string Folder { get; set; } = Path.Combine(AppContext.BaseDirectory, "Resources");

        /// <summary>
        /// Host: makes prefab (and its children) an asset that Load returns by name: it leaves the scene, never
        /// updates and gets no life cycle calls; Instantiate clones it into the scene. Components added to it
        /// (or to a child parented under it) afterwards get no Awake either.
        /// </summary>
        public static void RegisterPrefab(string name, GameObject prefab)
        {
            prefab._isAsset = true;
            prefab.transform.Attach(null);
            PlayerLoop.Sync(prefab);
            _prefabs[name] = prefab;
        }

        /// <summary>
        /// A registered prefab (as GameObject or as one of its root's components), a TextAsset from
        /// "path.json" or "path.txt", or a ScriptableObject of type T filled from "path.json"; null if none.
        /// The same asset object is returned on each load.
        /// </summary>
        public static T Load<T>(string path) where T : Object
        {
            var type = typeof(T);
            if (type == typeof(GameObject) || typeof(Component).IsAssignableFrom(type))
            {
                if (!_prefabs.TryGetValue(path, out var prefab) || prefab == null)
                {
                    return null;
                }

                return type == typeof(GameObject) ? prefab as T : prefab.GetComponent(type) as T;
            }

            if (_loaded.TryGetValue((path, type), out var cached))
            {
                return (T)cached;
            }

            Object asset = null;
            if (type == typeof(TextAsset))
            {
                var file = FindFile(path, ".json") ?? FindFile(path, ".txt");
                if (file != null)
                {
                    asset = new TextAsset(File.ReadAllText(file));
                }
            }
            else if (typeof(ScriptableObject).IsAssignableFrom(type))
            {
                var file = FindFile(path, ".json");
                if (file != null)
                {
                    asset = ScriptableObject.CreateInstance(type);
                    JsonUtility.FromJsonOverwrite(File.ReadAllText(file), asset);
                }
            }

            if (asset == null)
            {
                return null;
            }

            asset.name = Path.GetFileName(path);
            _loaded[(path, type)] = asset;
            return (T)asset;
        }

        private static string FindFile(string path, string extension)
        {
            var file = Path.Combine(Folder, path + extension);
            return File.Exists(file) ? file : null;
        }

        internal static void Clear()
        {
            _prefabs.Clear();
            _loaded.Clear();
        }
    }

    public class ScriptableObject : Object
    {
        public static T CreateInstance<T>() where T : ScriptableObject => (T)CreateInstance(typeof(T));

        public static ScriptableObject CreateInstance(Type type)
        {
            var instance = (ScriptableObject)Activator.CreateInstance(type, true);
            instance.name = "";
            return instance;
        }
    }

    public class TextAsset : Object
    {
        public TextAsset(string text)
        {
            this.text = text;
        }

        public string text { get; }
    }
}
