// Stands in for UnityEngine.Component, Behaviour, MonoBehaviour and Transform.
using System;
using System.Collections;
using System.Collections.Generic;

namespace UnityEngine
{
    public class Component : Object
    {
        internal GameObject _gameObject;

        public GameObject gameObject => _gameObject;

        public Transform transform => _gameObject.transform;

        public override string name
        {
            get => _gameObject.name;
            set => _gameObject.name = value;
        }

        public T GetComponent<T>() => _gameObject.GetComponent<T>();

        public T GetComponentInChildren<T>(bool includeInactive = false) => _gameObject.GetComponentInChildren<T>(includeInactive);
    }

    public class Behaviour : Component
    {
        private bool _enabled = true;

        /// <summary>Turning a live MonoBehaviour on or off calls its OnEnable or OnDisable.</summary>
        public bool enabled
        {
            get => _enabled;
            set
            {
                if (_enabled == value)
                {
                    return;
                }

                _enabled = value;
                if (this is MonoBehaviour behaviour)
                {
                    PlayerLoop.Sync(behaviour);
                }
            }
        }

        internal void SetEnabledRaw(bool value) => _enabled = value;
    }

    /// <summary>
    /// Its private or public Awake, OnEnable, Start, Update, OnDisable, OnDestroy and OnApplicationPause(bool)
    /// are called by the player loop as in Unity.
    /// </summary>
    public class MonoBehaviour : Behaviour
    {
        internal bool _awoken;
        internal bool _enabledCalled;
        internal bool _started;
    }

    /// <summary>
    /// Local position, scale and Euler angles. Rotation is kept as Euler angles; eulerAngles adds up the
    /// parents' angles, which is exact for turns about one axis (the game turns about z only).
    /// </summary>
    public class Transform : Component, IEnumerable
    {
        private Transform _parent;
        private readonly List<Transform> _children = new List<Transform>();
        private Vector3 _localEulerAngles;

        protected Transform()
        {
        }

        public Vector3 localPosition { get; set; }

        public Vector3 localScale { get; set; } = Vector3.one;

        /// <summary>Read back in [0, 360) like Unity.</summary>
        public Vector3 localEulerAngles
        {
            get => Normalize(_localEulerAngles);
        }

        public Vector3 eulerAngles
        {
            get => Normalize(WorldAngles());
            set => _localEulerAngles = value - (_parent == null ? Vector3.zero : _parent.WorldAngles());
        }

        public void Rotate(Vector3 eulers)
        {
            _localEulerAngles = Normalize(_localEulerAngles + eulers);
        }

        private Vector3 WorldAngles() => _parent == null ? _localEulerAngles : _parent.WorldAngles() + _localEulerAngles;

        private static Vector3 Normalize(Vector3 angles) => new Vector3(Wrap(angles.x), Wrap(angles.y), Wrap(angles.z));

        private static float Wrap(float degrees)
        {
            float wrapped = degrees % 360f;
            return wrapped < 0f ? wrapped + 360f : wrapped;
        }

        public Transform parent
        {
            get => _parent;
        }

        public void SetParent(Transform parent)
        {
            Attach(parent);
            PlayerLoop.Sync(gameObject);
        }

        internal void Attach(Transform parent)
        {
            for (var t = parent; t != null; t = t._parent)
            {
                if (t == this)
                {
                    throw new InvalidOperationException($"{name} cannot become a child of itself or of its own child.");
                }
            }

            _parent?._children.Remove(this);
            _parent = parent;
            parent?._children.Add(this);
        }

        internal void CopyLocalFrom(Transform source)
        {
            localPosition = source.localPosition;
            localScale = source.localScale;
            _localEulerAngles = source._localEulerAngles;
        }

        public int childCount => _children.Count;

        public Transform GetChild(int index) => _children[index];

        public int GetSiblingIndex() => _parent != null ? _parent._children.IndexOf(this) : PlayerLoop.RootIndex(gameObject);

        /// <summary>Moves it to the end of its parent's children (drawn on top), or of the scene's roots.</summary>
        public void SetAsLastSibling()
        {
            if (_parent != null)
            {
                _parent._children.Remove(this);
                _parent._children.Add(this);
            }
            else
            {
                PlayerLoop.MoveRootLast(gameObject);
            }
        }

        /// <summary>Enumerates the children as they are when the loop starts.</summary>
        public IEnumerator GetEnumerator() => _children.ToArray().GetEnumerator();
    }
}
