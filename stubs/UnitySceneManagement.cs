// Stands in for UnityEngine.SceneManagement (SceneManager, Scene) and UnityEngine.AsyncOperation.
using System;

namespace UnityEngine
{
    /// <summary>A handle on an asynchronous load; the game only stores it.</summary>
    public class AsyncOperation
    {
    }
}

namespace UnityEngine.SceneManagement
{
    public struct Scene
    {
        internal Scene(int buildIndex, string name)
        {
            this.buildIndex = buildIndex;
            this.name = name;
        }

        /// <summary>-1 for a scene handle that names no scene.</summary>
        public int buildIndex { get; }

        public string name { get; }

        public bool IsValid() => name != null;
    }

    /// <summary>
    /// The build's scenes, all loaded at once: the stand-in keeps one world of objects, so the active scene
    /// is a label. By default the build holds one scene, "Main", at index 0.
    /// </summary>
    public static class SceneManager
    {
        private static string[] _buildScenes = { "Main" };
        private static Scene _activeScene = new Scene(0, "Main");

        /// <summary>Host: the scenes in build order.</summary>
        public static void SetBuildScenes(params string[] names)
        {
            if (names.Length == 0)
            {
                throw new ArgumentException("A build holds at least one scene.");
            }

            _buildScenes = names;
            Reset();
        }

        public static Scene GetSceneByBuildIndex(int buildIndex) =>
            buildIndex >= 0 && buildIndex < _buildScenes.Length ? new Scene(buildIndex, _buildScenes[buildIndex]) : new Scene(-1, null);

        public static Scene GetActiveScene() => _activeScene;

        public static bool SetActiveScene(Scene scene)
        {
            if (!scene.IsValid())
            {
                throw new ArgumentException("SceneManager.SetActiveScene failed; invalid scene");
            }

            _activeScene = scene;
            return true;
        }

        internal static void Reset()
        {
            _activeScene = new Scene(0, _buildScenes[0]);
        }
    }
}
