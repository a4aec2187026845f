// Stands in for UnityEngine.GameObject: components, activation and the hierarchy it belongs to.
using System;
using System.Collections.Generic;

namespace UnityEngine
{
    public sealed class GameObject : Object
    {
        internal readonly List<Component> _components = new List<Component>();
        internal bool _isAsset;
        private bool _activeSelf = true;
        private readonly Transform _transform;

        public GameObject(string name)
        {
            this.name = name;
            _transform = (Transform)AttachComponent(typeof(Transform));
            PlayerLoop.Register(this);
        }

        public Transform transform => _transform;

        public bool activeSelf => _activeSelf;

        public bool activeInHierarchy => _activeSelf && (_transform.parent == null || _transform.parent.gameObject.activeInHierarchy);

        /// <summary>In the scene (not a registered prefab), not destroyed, and active in the hierarchy.</summary>
        internal bool IsLive => !_destroyed && activeInHierarchy && !Root._isAsset;

        internal GameObject Root => _transform.parent == null ? this : _transform.parent.gameObject.Root;

        public void SetActive(bool value)
        {
            if (_activeSelf == value)
            {
                return;
            }

            _activeSelf = value;
            PlayerLoop.Sync(this);
        }

        internal void SetActiveRaw(bool value) => _activeSelf = value;

        public T AddComponent<T>() where T : Component => (T)AddComponent(typeof(T));

        /// <summary>On a live object the new behaviour's Awake (and OnEnable) run before this returns.</summary>
        public Component AddComponent(Type componentType)
        {
            if (typeof(Transform).IsAssignableFrom(componentType))
            {
                throw new InvalidOperationException("A GameObject has exactly one Transform.");
            }

            var component = AttachComponent(componentType);
            if (component is MonoBehaviour behaviour)
            {
                PlayerLoop.Sync(behaviour);
            }

            return component;
        }

        internal Component AttachComponent(Type componentType)
        {
            var component = (Component)Activator.CreateInstance(componentType, true);
            component._gameObject = this;
            _components.Add(component);
            if (component is MonoBehaviour behaviour)
            {
                PlayerLoop.Register(behaviour);
            }

            return component;
        }

        /// <summary>The first component that is a T (class or interface), or null.</summary>
        public T GetComponent<T>()
        {
            foreach (var component in _components)
            {
                if (component is T match)
                {
                    return match;
                }
            }

            return default;
        }

        public Component GetComponent(Type type)
        {
            foreach (var component in _components)
            {
                if (type.IsInstanceOfType(component))
                {
                    return component;
                }
            }

            return null;
        }

        /// <summary>Depth first, this object first; inactive objects only with includeInactive.</summary>
        public T GetComponentInChildren<T>(bool includeInactive = false)
        {
            var found = new List<T>();
            Collect(found, includeInactive, true);
            return found.Count > 0 ? found[0] : default;
        }

        public T[] GetComponentsInChildren<T>(bool includeInactive = false)
        {
            var found = new List<T>();
            Collect(found, includeInactive, false);
            return found.ToArray();
        }

        private bool Collect<T>(List<T> found, bool includeInactive, bool firstOnly)
        {
            if (includeInactive || activeInHierarchy)
            {
                foreach (var component in _components)
                {
                    if (component is T match)
                    {
                        found.Add(match);
                        if (firstOnly)
                        {
                            return true;
                        }
                    }
                }
            }

            foreach (Transform child in _transform)
            {
                if (child.gameObject.Collect(found, includeInactive, firstOnly) && firstOnly)
                {
                    return true;
                }
            }

            return false;
        }
    }
}
