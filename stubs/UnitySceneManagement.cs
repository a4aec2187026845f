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
        internal Scene(string name)
        {
            this.name = name;
        }

        public string name { get; }

        public bool IsValid() => name != null;
    }

    /// <summary>
    /// The build's scenes, all loaded at once: the stand-in keeps one world of objects, so the active scene
    /// is a label. The build holds one scene, "Main", at index 0.
    /// </summary>
    public static class SceneManager
    {
        private static string[] _buildScenes = { "Main" };

        public static Scene GetSceneByBuildIndex(int buildIndex) =>
            buildIndex >= 0 && buildIndex < _buildScenes.Length ? new Scene(_buildScenes[buildIndex]) : new Scene(null);

        public static bool SetActiveScene(Scene scene)
        {
            if (!scene.IsValid())
            {
                throw new ArgumentException("SceneManager.SetActiveScene failed; invalid scene");
            }

            return true;
        }
    }
}
