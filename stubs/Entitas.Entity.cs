// Stand-in for the Entitas ECS framework: components, entities and their reference counting.
using System;
using System.Collections.Generic;
using System.Text;

namespace Entitas {

    public interface IComponent {
    }

    public delegate void EntityComponentChanged(IEntity entity, int index, IComponent component);
    public delegate void EntityComponentReplaced(IEntity entity, int index, IComponent previousComponent, IComponent newComponent);
    public delegate void EntityEvent(IEntity entity);

    public interface IEntity : IAERC {

        bool isEnabled { get; }

        IComponent GetComponent(int index);
        bool HasComponents(int[] indices);
        bool HasAnyComponent(int[] indices);
    }

    public class Entity : IEntity {

        public event EntityComponentChanged OnComponentAdded;
        public event EntityComponentChanged OnComponentRemoved;
        public event EntityComponentReplaced OnComponentReplaced;
        public event EntityEvent OnEntityReleased;
        public event EntityEvent OnDestroyEntity;

        int _creationIndex;
        bool _isEnabled;
        IComponent[] _components;
        Stack<IComponent>[] _componentPools;
        ContextInfo _contextInfo;
        IAERC _aerc;

        public bool isEnabled { get { return _isEnabled; } }
        public int retainCount { get { return _aerc.retainCount; } }

        internal void Initialize(int creationIndex, int totalComponents, Stack<IComponent>[] componentPools, ContextInfo contextInfo, IAERC aerc) {
            _creationIndex = creationIndex;
            _components = new IComponent[totalComponents];
            _componentPools = componentPools;
            _contextInfo = contextInfo;
            _aerc = aerc;
            _isEnabled = true;
        }

        internal void Reactivate(int creationIndex) {
            _creationIndex = creationIndex;
            _isEnabled = true;
        }

        public void AddComponent(int index, IComponent component) {
            if (!_isEnabled) {
                throw new EntityIsNotEnabledException("Cannot add component '" + componentName(index) + "' to " + this + "!");
            }
            if (HasComponent(index)) {
                throw new EntityAlreadyHasComponentException(index,
                    "Cannot add component '" + componentName(index) + "' to " + this + "!",
                    "Check if the entity has it before adding, or use entity.Replace" + componentName(index) + "().");
            }
            _components[index] = component;
            if (OnComponentAdded != null) {
                OnComponentAdded(this, index, component);
            }
        }

        public void RemoveComponent(int index) {
            if (!_isEnabled) {
                throw new EntityIsNotEnabledException("Cannot remove component '" + componentName(index) + "' from " + this + "!");
            }
            if (!HasComponent(index)) {
                throw new EntityDoesNotHaveComponentException(index,
                    "Cannot remove component '" + componentName(index) + "' from " + this + "!",
                    "Check if the entity has it before removing.");
            }
            replaceComponent(index, null);
        }

        public void ReplaceComponent(int index, IComponent component) {
            if (!_isEnabled) {
                throw new EntityIsNotEnabledException("Cannot replace component '" + componentName(index) + "' on " + this + "!");
            }
            if (HasComponent(index)) {
                replaceComponent(index, component);
            } else if (component != null) {
                AddComponent(index, component);
            }
        }

        void replaceComponent(int index, IComponent replacement) {
            var previous = _components[index];
            if (replacement != previous) {
                _components[index] = replacement;
                if (replacement != null) {
                    if (OnComponentReplaced != null) {
                        OnComponentReplaced(this, index, previous, replacement);
                    }
                } else if (OnComponentRemoved != null) {
                    OnComponentRemoved(this, index, previous);
                }
                // The old instance goes back to the pool only after every listener has seen it.
                GetComponentPool(index).Push(previous);
            } else if (OnComponentReplaced != null) {
                OnComponentReplaced(this, index, previous, replacement);
            }
        }

        public IComponent GetComponent(int index) {
            if (!HasComponent(index)) {
                throw new EntityDoesNotHaveComponentException(index,
                    "Cannot get component '" + componentName(index) + "' from " + this + "!",
                    "Check if the entity has it before getting it.");
            }
            return _components[index];
        }

        public bool HasComponent(int index) {
            return _components[index] != null;
        }

        public bool HasComponents(int[] indices) {
            for (int i = 0; i < indices.Length; i++) {
                if (_components[indices[i]] == null) {
                    return false;
                }
            }
            return true;
        }

        public bool HasAnyComponent(int[] indices) {
            for (int i = 0; i < indices.Length; i++) {
                if (_components[indices[i]] != null) {
                    return true;
                }
            }
            return false;
        }

        public void RemoveAllComponents() {
            for (int i = 0; i < _components.Length; i++) {
                if (_components[i] != null) {
                    replaceComponent(i, null);
                }
            }
        }

        public Stack<IComponent> GetComponentPool(int index) {
            var pool = _componentPools[index];
            if (pool == null) {
                pool = new Stack<IComponent>();
                _componentPools[index] = pool;
            }
            return pool;
        }

        public IComponent CreateComponent(int index, Type type) {
            var pool = GetComponentPool(index);
            return pool.Count > 0 ? pool.Pop() : (IComponent)Activator.CreateInstance(type);
        }

        public void Retain(object owner) {
            _aerc.Retain(owner);
        }

        public void Release(object owner) {
            _aerc.Release(owner);
            if (_aerc.retainCount == 0 && OnEntityReleased != null) {
                OnEntityReleased(this);
            }
        }

        public void Destroy() {
            if (!_isEnabled) {
                throw new EntityIsNotEnabledException("Cannot destroy " + this + "!");
            }
            if (OnDestroyEntity != null) {
                OnDestroyEntity(this);
            }
        }

        // Called by the context: the entity is disabled first, so listeners of the removals see a dead entity.
        internal void InternalDestroy() {
            _isEnabled = false;
            RemoveAllComponents();
            OnComponentAdded = null;
            OnComponentReplaced = null;
            OnComponentRemoved = null;
            OnDestroyEntity = null;
        }

        internal void RemoveAllOnEntityReleasedHandlers() {
            OnEntityReleased = null;
        }

        string componentName(int index) {
            return _contextInfo != null && index >= 0 && index < _contextInfo.componentNames.Length
                ? _contextInfo.componentNames[index]
                : index.ToString();
        }

        /// <summary>
        /// Entitas caches this string and clears the cache when components change; this stub keeps
        /// no cache and rebuilds the text on every call, naming components by the context's
        /// component names.
        /// </summary>
        public override string ToString() {
            var sb = new StringBuilder();
            sb.Append("Entity_").Append(_creationIndex).Append("(");
            bool first = true;
            if (_components != null) {
                for (int i = 0; i < _components.Length; i++) {
                    if (_components[i] != null) {
                        if (!first) {
                            sb.Append(", ");
                        }
                        sb.Append(componentName(i));
                        first = false;
                    }
                }
            }
            return sb.Append(")").ToString();
        }
    }
}
