// Stands in for the Unity player: the frame loop and life cycle calls, plus Time, Input, Debug and Application.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    /// <summary>
    /// What the host drives. A frame: Time advances, pending Start calls, Update on enabled behaviours of
    /// active scene objects, DOTween.ManualUpdate, then the Destroy calls of the frame take effect.
    /// </summary>
    public static class PlayerLoop
    {
        private static readonly List<GameObject> _gameObjects = new List<GameObject>();
        private static readonly List<MonoBehaviour> _behaviours = new List<MonoBehaviour>();
        private static readonly Queue<Object> _pendingDestroy = new Queue<Object>();
        private static readonly Dictionary<(Type, string), MethodInfo> _messages = new Dictionary<(Type, string), MethodInfo>();

        public static void RunFrame(float deltaTime)
        {
            Time.deltaTime = deltaTime;

            var behaviours = _behaviours.ToArray();
            foreach (var behaviour in behaviours)
            {
                if (!behaviour._destroyed && behaviour._enabledCalled && !behaviour._started)
                {
                    behaviour._started = true;
                    Send(behaviour, "Start");
                }
            }

            foreach (var behaviour in behaviours)
            {
                if (!behaviour._destroyed && behaviour._enabledCalled && behaviour._started)
                {
                    Send(behaviour, "Update");
                }
            }

            DG.Tweening.DOTween.ManualUpdate(deltaTime, deltaTime);
            DestroyPending();
            Input.EndFrame();
        }

        /// <summary>Calls OnApplicationPause(paused) on every enabled behaviour of the active scene objects.</summary>
        public static void SetApplicationPause(bool paused)
        {
            foreach (var behaviour in _behaviours.ToArray())
            {
                if (!behaviour._destroyed && behaviour._enabledCalled)
                {
                    Send(behaviour, "OnApplicationPause", paused);
                }
            }
        }

        /// <summary>The scene's root objects that are not destroyed, active or not, in sibling order.</summary>
        public static GameObject[] GetRootGameObjects()
        {
            var roots = new List<GameObject>();
            foreach (var gameObject in _gameObjects)
            {
                if (IsSceneRoot(gameObject))
                {
                    roots.Add(gameObject);
                }
            }

            return roots.ToArray();
        }

        /// <summary>
        /// Forgets every object (they all read as destroyed, with no calls made), registered prefabs and
        /// loaded assets, and restarts Time at 0, for a fresh scene.
        /// </summary>
        public static void Reset()
        {
            // Unity calls OnDisable and OnDestroy when a scene unloads. Here the objects only read
            // as destroyed, so cleanup code in those messages is not run.
            foreach (var gameObject in _gameObjects)
            {
                gameObject._destroyed = true;
                foreach (var component in gameObject._components)
                {
                    component._destroyed = true;
                }
            }

            _gameObjects.Clear();
            _behaviours.Clear();
            _pendingDestroy.Clear();
            Time.deltaTime = 0f;
            Input.EndFrame();
            Resources.Clear();
            DG.Tweening.DOTween.Clear();
            MaxSdk.Reset();
        }

        internal static void Register(GameObject gameObject) => _gameObjects.Add(gameObject);

        internal static void Register(MonoBehaviour behaviour) => _behaviours.Add(behaviour);

        private static bool IsSceneRoot(GameObject gameObject) =>
            !gameObject._destroyed && !gameObject._isAsset && gameObject.transform.parent == null;

        internal static int RootIndex(GameObject gameObject) => Array.IndexOf(GetRootGameObjects(), gameObject);

        internal static void MoveRootLast(GameObject gameObject)
        {
            _gameObjects.Remove(gameObject);
            _gameObjects.Add(gameObject);
        }

        /// <summary>Brings every behaviour under gameObject in line with its state: Awake once live, then OnEnable/OnDisable.</summary>
        internal static void Sync(GameObject gameObject)
        {
            foreach (var component in gameObject._components.ToArray())
            {
                if (component is MonoBehaviour behaviour)
                {
                    Sync(behaviour);
                }
            }

            foreach (Transform child in gameObject.transform)
            {
                Sync(child.gameObject);
            }
        }

        internal static void Sync(MonoBehaviour behaviour)
        {
            if (behaviour._destroyed)
            {
                return;
            }

            if (!behaviour._awoken && behaviour.gameObject.IsLive)
            {
                behaviour._awoken = true;
                Send(behaviour, "Awake");
            }

            bool enabled = !behaviour._destroyed && behaviour._awoken && behaviour.enabled && behaviour.gameObject.IsLive;
            if (enabled != behaviour._enabledCalled)
            {
                behaviour._enabledCalled = enabled;
                Send(behaviour, enabled ? "OnEnable" : "OnDisable");
            }
        }

        internal static void QueueDestroy(Object obj)
        {
            if ((object)obj == null || obj._destroyed || obj._destroyPending)
            {
                return;
            }

            if (obj is Transform)
            {
                // Destroying a Transform throws here and stops the caller, unlike Unity, which
                // only logs an error and leaves the object as it is.
                throw new InvalidOperationException("Destroying a Transform is not permitted; destroy its GameObject.");
            }

            obj._destroyPending = true;
            _pendingDestroy.Enqueue(obj);
        }

        private static void DestroyPending()
        {
            while (_pendingDestroy.Count > 0)
            {
                var obj = _pendingDestroy.Dequeue();
                if (obj._destroyed)
                {
                    continue;
                }

                switch (obj)
                {
                    case GameObject gameObject:
                        DestroyGameObject(gameObject);
                        break;
                    case Component component:
                        DestroyComponent(component);
                        break;
                    default:
                        obj._destroyed = true;
                        break;
                }
            }
        }

        private static void DestroyGameObject(GameObject root)
        {
            var gameObjects = new List<GameObject>();
            CollectTree(root, gameObjects);
            foreach (var gameObject in gameObjects)
            {
                foreach (var component in gameObject._components.ToArray())
                {
                    if (component is MonoBehaviour behaviour && !behaviour._destroyed && behaviour._enabledCalled)
                    {
                        behaviour._enabledCalled = false;
                        Send(behaviour, "OnDisable");
                    }
                }
            }

            foreach (var gameObject in gameObjects)
            {
                foreach (var component in gameObject._components.ToArray())
                {
                    if (component is MonoBehaviour behaviour && !behaviour._destroyed && behaviour._awoken)
                    {
                        Send(behaviour, "OnDestroy");
                    }
                }
            }

            root.transform.Attach(null);
            foreach (var gameObject in gameObjects)
            {
                foreach (var component in gameObject._components)
                {
                    component._destroyed = true;
                    if (component is MonoBehaviour behaviour)
                    {
                        _behaviours.Remove(behaviour);
                    }
                }

                gameObject._destroyed = true;
                _gameObjects.Remove(gameObject);
            }
        }

        private static void DestroyComponent(Component component)
        {
            if (component is MonoBehaviour behaviour)
            {
                if (behaviour._enabledCalled)
                {
                    behaviour._enabledCalled = false;
                    Send(behaviour, "OnDisable");
                }

                if (behaviour._awoken)
                {
                    Send(behaviour, "OnDestroy");
                }

                _behaviours.Remove(behaviour);
            }

            component._destroyed = true;
            component.gameObject._components.Remove(component);
        }

        private static void CollectTree(GameObject gameObject, List<GameObject> into)
        {
            into.Add(gameObject);
            foreach (Transform child in gameObject.transform)
            {
                CollectTree(child.gameObject, into);
            }
        }

        /// <summary>Calls the most derived method of that name, public or private; exceptions reach the caller.</summary>
        private static void Send(MonoBehaviour behaviour, string message, params object[] args)
        {
            var type = behaviour.GetType();
            if (!_messages.TryGetValue((type, message), out var method))
            {
                var parameters = args.Length == 0 ? Type.EmptyTypes : new[] { typeof(bool) };
                for (var t = type; method == null && t != typeof(MonoBehaviour); t = t.BaseType)
                {
                    method = t.GetMethod(message,
                        BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly,
                        null, parameters, null);
                }

                _messages[(type, message)] = method;
            }

            // An exception from a message goes out through RunFrame and ends the frame's remaining
            // calls. Unity instead logs the exception and carries on with the other behaviours.
            method?.Invoke(behaviour, BindingFlags.DoNotWrapExceptions, null, args, null);
        }
    }

    /// <summary>
    /// Unlike Unity, this keeps only deltaTime, which is the unscaled value given by the host.
    /// There is no Time.time or timeScale.
    /// </summary>
    public static class Time
    {
        /// <summary>Seconds of the current frame, as given to PlayerLoop.RunFrame.</summary>
        public static float deltaTime { get; internal set; }
    }

    public static class Input
    {
        public static Vector2 mouseScrollDelta { get; private set; }

        /// <summary>Host: the wheel moved by delta during the next frame; it reads zero again after that frame.</summary>
        public static void SetMouseScrollDelta(Vector2 delta)
        {
            mouseScrollDelta = delta;
        }

        internal static void EndFrame()
        {
            mouseScrollDelta = Vector2.zero;
        }
    }

    public static class Debug
    {
        /// <summary>
        /// Writes to standard output rather than to Unity's console and log file.
        /// </summary>
        public static void Log(object message) => Console.Out.WriteLine(message);
    }

    /// <summary>
    /// The identifier is fixed here, unlike Unity, where it comes from the build's player settings.
    /// </summary>
    public static class Application
    {
        /// <summary>The bundle identifier.</summary>
        public static string identifier { get; } = "com.studio.puzzle";
    }
}
