// Stands in for UnityEngine.Object: names, Instantiate (hierarchy clone with reference remapping), deferred Destroy, null semantics.
using System;
using System.Collections.Generic;
using System.Reflection;

namespace UnityEngine
{
    public class Object
    {
        private static int _nextInstanceId = 1;

        internal readonly int _instanceId = _nextInstanceId++;
        internal bool _destroyed;
        internal bool _destroyPending;
        private string _name;

        public virtual string name
        {
            get => _name;
            set => _name = value;
        }

        public static T Instantiate<T>(T original, Transform parent) where T : Object => (T)Cloner.Clone(original, parent);

        /// <summary>Takes effect at the end of the current (or next) frame.</summary>
        public static void Destroy(Object obj) => PlayerLoop.QueueDestroy(obj);

        private static bool IsAlive(Object o) => (object)o != null && !o._destroyed;

        // A destroyed object compares equal to null, as in Unity.
        public static bool operator ==(Object x, Object y)
        {
            if ((object)x == null)
            {
                return !IsAlive(y);
            }

            if ((object)y == null)
            {
                return !IsAlive(x);
            }

            return ReferenceEquals(x, y);
        }

        public static bool operator !=(Object x, Object y) => !(x == y);

        public override bool Equals(object other)
        {
            if (other == null)
            {
                return !IsAlive(this);
            }

            return ReferenceEquals(this, other);
        }

        public override int GetHashCode() => _instanceId;

        public override string ToString() => $"{name} ({GetType().FullName})";
    }

    /// <summary>The fields Unity would serialize, shared by Instantiate and JsonUtility.</summary>
    internal static class SerializedFields
    {
        private static readonly Assembly _engine = typeof(Object).Assembly;
        private static readonly Dictionary<Type, FieldInfo[]> _serialized = new Dictionary<Type, FieldInfo[]>();
        private static readonly Dictionary<Type, FieldInfo[]> _engineState = new Dictionary<Type, FieldInfo[]>();

        private const BindingFlags Declared = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;

        /// <summary>
        /// Game types: public or [SerializeField] fields of a serializable type, not readonly or [NonSerialized],
        /// base classes included. Engine structs (Vector2Int, Color, RectInt...): their public fields.
        /// </summary>
        public static FieldInfo[] Of(Type type)
        {
            if (_serialized.TryGetValue(type, out var cached))
            {
                return cached;
            }

            var fields = new List<FieldInfo>();
            for (var t = type; t != null && t.Assembly != typeof(object).Assembly; t = t.BaseType)
            {
                foreach (var field in t.GetFields(Declared))
                {
                    bool wanted = t.Assembly == _engine
                        ? t.IsValueType && field.IsPublic
                        : (field.IsPublic || field.IsDefined(typeof(SerializeField), false))
                          && !field.IsInitOnly && !field.IsDefined(typeof(NonSerializedAttribute), false) && IsSerializable(field.FieldType);
                    if (wanted)
                    {
                        fields.Add(field);
                    }
                }
            }

            return _serialized[type] = fields.ToArray();
        }

        /// <summary>
        /// Engine components (UI, text, renderer... in this assembly) keep their state in fields of their own;
        /// all of those are copied on Instantiate. The core classes' bookkeeping fields are not.
        /// </summary>
        public static FieldInfo[] EngineStateOf(Type type)
        {
            if (_engineState.TryGetValue(type, out var cached))
            {
                return cached;
            }

            var fields = new List<FieldInfo>();
            for (var t = type; t != null && t != typeof(MonoBehaviour) && t != typeof(Behaviour) && t != typeof(Component); t = t.BaseType)
            {
                if (t.Assembly != _engine)
                {
                    continue;
                }

                foreach (var field in t.GetFields(Declared))
                {
                    if (!typeof(Delegate).IsAssignableFrom(field.FieldType))
                    {
                        fields.Add(field);
                    }
                }
            }

            return _engineState[type] = fields.ToArray();
        }

        public static bool IsSerializable(Type t)
        {
            if (t.IsPrimitive || t.IsEnum || t == typeof(string) || typeof(Object).IsAssignableFrom(t))
            {
                return true;
            }

            if (t.IsArray)
            {
                return t.GetArrayRank() == 1 && IsSerializable(t.GetElementType());
            }

            // This rejects every other core-library type, List<T> included. So in this stub,
            // List<T> fields are neither copied by Instantiate nor read by JsonUtility, while
            // Unity serializes a List<T> of a serializable element type as it does a
            // one-dimensional array.
            if (t.Assembly == typeof(object).Assembly || t.IsAbstract || t.IsInterface || typeof(Delegate).IsAssignableFrom(t))
            {
                return false;
            }

            return t.IsDefined(typeof(SerializableAttribute), false);
        }
    }

    internal static class Cloner
    {
        public static Object Clone(Object original, Transform parent)
        {
            if ((object)original == null || original._destroyed)
            {
                throw new ArgumentException("The Object you want to instantiate is null.");
            }

            var source = original as GameObject ?? (original as Component)?.gameObject;
            // Unity's Instantiate also clones a ScriptableObject or any other Object. This stub
            // accepts only a GameObject or a Component and throws ArgumentException for anything
            // else.
            if ((object)source == null)
            {
                throw new ArgumentException("Only a GameObject or a Component can be instantiated: " + original);
            }

            var map = new Dictionary<Object, Object>(ReferenceEqualityComparer.Instance);
            var components = new List<Component>();
            var copy = CloneTree(source, map, components);
            foreach (var component in components)
            {
                var target = (Component)map[component];
                foreach (var field in SerializedFields.Of(component.GetType()))
                {
                    field.SetValue(target, CloneValue(field.GetValue(component), map));
                }

                foreach (var field in SerializedFields.EngineStateOf(component.GetType()))
                {
                    field.SetValue(target, CloneValue(field.GetValue(component), map));
                }

                if (component is Behaviour behaviour)
                {
                    ((Behaviour)target).SetEnabledRaw(behaviour.enabled);
                }
            }

            copy.name = source.name + "(Clone)";
            copy.transform.Attach(parent);
            PlayerLoop.Sync(copy);
            return map[original];
        }

        private static GameObject CloneTree(GameObject source, Dictionary<Object, Object> map, List<Component> components)
        {
            var copy = new GameObject(source.name);
            copy.SetActiveRaw(source.activeSelf);
            copy.transform.CopyLocalFrom(source.transform);
            map[source] = copy;
            map[source.transform] = copy.transform;
            foreach (var component in source._components)
            {
                if (component is Transform)
                {
                    continue;
                }

                map[component] = copy.AttachComponent(component.GetType());
                components.Add(component);
            }

            foreach (Transform child in source.transform)
            {
                CloneTree(child.gameObject, map, components).transform.Attach(copy.transform);
            }

            return copy;
        }

        private static object CloneValue(object value, Dictionary<Object, Object> map)
        {
            switch (value)
            {
                case null:
                    return null;
                case Object obj:
                    return map.TryGetValue(obj, out var mapped) ? mapped : obj;
                case string _:
                    return value;
                case Array array:
                    var arrayCopy = Array.CreateInstance(array.GetType().GetElementType(), array.Length);
                    for (int i = 0; i < array.Length; i++)
                    {
                        arrayCopy.SetValue(CloneValue(array.GetValue(i), map), i);
                    }

                    return arrayCopy;
            }

            var type = value.GetType();
            if (!type.IsValueType && type.Assembly != typeof(Object).Assembly && SerializedFields.IsSerializable(type))
            {
                // A nested [Serializable] class is copied, not shared, as Unity's serializer does.
                var nested = Activator.CreateInstance(type, true);
                foreach (var field in SerializedFields.Of(type))
                {
                    field.SetValue(nested, CloneValue(field.GetValue(value), map));
                }

                return nested;
            }

            return value;
        }
    }
}
