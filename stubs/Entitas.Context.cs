// Stand-in for the Entitas ECS framework: contexts that create entities and keep groups and entity indices.
using System;
using System.Collections.Generic;

namespace Entitas {

    public class ContextInfo {

        public readonly string name;
        public readonly string[] componentNames;

        public ContextInfo(string name, string[] componentNames, Type[] componentTypes) {
            this.name = name;
            this.componentNames = componentNames;
        }
    }

    public interface IContext<TEntity> where TEntity : class, IEntity {

        IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher);
    }

    public class Context<TEntity> : IContext<TEntity> where TEntity : Entity {

        readonly int _totalComponents;
        readonly ContextInfo _contextInfo;
        readonly Func<IEntity, IAERC> _aercFactory;
        readonly Func<TEntity> _entityFactory;
        readonly Stack<IComponent>[] _componentPools;

        readonly HashSet<TEntity> _entities = new HashSet<TEntity>();
        readonly Stack<TEntity> _reusableEntities = new Stack<TEntity>();
        readonly Dictionary<IMatcher<TEntity>, IGroup<TEntity>> _groups = new Dictionary<IMatcher<TEntity>, IGroup<TEntity>>();
        readonly List<Group<TEntity>>[] _groupsForIndex;
        readonly Dictionary<string, IEntityIndex> _entityIndices = new Dictionary<string, IEntityIndex>();

        readonly EntityComponentChanged _cachedComponentChanged;
        readonly EntityComponentReplaced _cachedComponentReplaced;
        readonly EntityEvent _cachedEntityReleased;
        readonly EntityEvent _cachedDestroyEntity;

        int _creationIndex;

        public Context(int totalComponents, int startCreationIndex, ContextInfo contextInfo, Func<IEntity, IAERC> aercFactory, Func<TEntity> entityFactory) {
            if (contextInfo.componentNames.Length != totalComponents) {
                throw new EntitasException("Invalid ContextInfo for context '" + contextInfo.name + "'!\nExpected " + totalComponents
                    + " component names but got " + contextInfo.componentNames.Length + ".",
                    "The component names and the total component count must match.");
            }
            _totalComponents = totalComponents;
            _creationIndex = startCreationIndex;
            _contextInfo = contextInfo;
            _aercFactory = aercFactory;
            _entityFactory = entityFactory;
            _componentPools = new Stack<IComponent>[totalComponents];
            _groupsForIndex = new List<Group<TEntity>>[totalComponents];

            _cachedComponentChanged = updateGroupsComponentAddedOrRemoved;
            _cachedComponentReplaced = updateGroupsComponentReplaced;
            _cachedEntityReleased = onEntityReleased;
            _cachedDestroyEntity = onDestroyEntity;
        }

        /// <summary>
        /// Unlike Entitas, this context has no OnEntityCreated event, so a new or reused entity is
        /// announced to no listener; groups only learn of it when a component is added.
        /// </summary>
        public TEntity CreateEntity() {
            TEntity entity;
            if (_reusableEntities.Count > 0) {
                entity = _reusableEntities.Pop();
                entity.Reactivate(_creationIndex++);
            } else {
                entity = _entityFactory();
                entity.Initialize(_creationIndex++, _totalComponents, _componentPools, _contextInfo, _aercFactory(entity));
            }

            _entities.Add(entity);
            entity.Retain(this);

            entity.OnComponentAdded += _cachedComponentChanged;
            entity.OnComponentRemoved += _cachedComponentChanged;
            entity.OnComponentReplaced += _cachedComponentReplaced;
            entity.OnEntityReleased += _cachedEntityReleased;
            entity.OnDestroyEntity += _cachedDestroyEntity;
            return entity;
        }

        /// <summary>
        /// Entitas also raises OnGroupCreated when a group is first built here; this stub has no
        /// such event.
        /// </summary>
        public IGroup<TEntity> GetGroup(IMatcher<TEntity> matcher) {
            IGroup<TEntity> group;
            if (!_groups.TryGetValue(matcher, out group)) {
                var newGroup = new Group<TEntity>(matcher);
                foreach (var entity in _entities) {
                    newGroup.HandleEntitySilently(entity);
                }
                _groups.Add(matcher, newGroup);

                foreach (var index in matcher.indices) {
                    if (_groupsForIndex[index] == null) {
                        _groupsForIndex[index] = new List<Group<TEntity>>();
                    }
                    _groupsForIndex[index].Add(newGroup);
                }
                group = newGroup;
            }
            return group;
        }

        public void AddEntityIndex(IEntityIndex entityIndex) {
            if (_entityIndices.ContainsKey(entityIndex.name)) {
                throw new EntitasException("Cannot add entity index '" + entityIndex.name + "' to context '" + _contextInfo.name + "'!",
                    "An entity index with this name has already been added.");
            }
            _entityIndices.Add(entityIndex.name, entityIndex);
        }

        public IEntityIndex GetEntityIndex(string name) {
            IEntityIndex entityIndex;
            if (!_entityIndices.TryGetValue(name, out entityIndex)) {
                throw new EntitasException("Cannot get entity index '" + name + "' from context '" + _contextInfo.name + "'!",
                    "No entity index with this name has been added.");
            }
            return entityIndex;
        }

        void updateGroupsComponentAddedOrRemoved(IEntity entity, int index, IComponent component) {
            var groups = _groupsForIndex[index];
            if (groups == null) {
                return;
            }

            // Every group is brought up to date before any group event is raised.
            var tEntity = (TEntity)entity;
            var count = groups.Count;
            var events = new GroupChanged<TEntity>[count];
            for (int i = 0; i < count; i++) {
                events[i] = groups[i].HandleEntity(tEntity);
            }
            for (int i = 0; i < count; i++) {
                if (events[i] != null) {
                    events[i](groups[i], tEntity, index, component);
                }
            }
        }

        void updateGroupsComponentReplaced(IEntity entity, int index, IComponent previousComponent, IComponent newComponent) {
            var groups = _groupsForIndex[index];
            if (groups == null) {
                return;
            }

            var tEntity = (TEntity)entity;
            var count = groups.Count;
            for (int i = 0; i < count; i++) {
                groups[i].UpdateEntity(tEntity, index, previousComponent, newComponent);
            }
        }

        /// <summary>
        /// Entitas raises OnEntityWillBeDestroyed and OnEntityDestroyed around InternalDestroy and
        /// keeps still-retained entities in a separate set; this stub raises neither and leaves a
        /// retained entity out of every collection until its last Release pushes it onto the
        /// reusable stack.
        /// </summary>
        void onDestroyEntity(IEntity entity) {
            var tEntity = (TEntity)entity;
            if (!_entities.Remove(tEntity)) {
                throw new EntitasException("Context '" + _contextInfo.name + "' cannot destroy " + tEntity + "!",
                    "The entity does not belong to this context.");
            }
            tEntity.InternalDestroy();

            // Collectors or systems may still hold it; it becomes reusable when its last owner lets go.
            tEntity.Release(this);
        }

        void onEntityReleased(IEntity entity) {
            if (entity.isEnabled) {
                throw new EntitasException("Cannot release " + entity + "!",
                    "The entity has not been destroyed yet; only destroyed entities are released by their last owner.");
            }
            var tEntity = (TEntity)entity;
            tEntity.RemoveAllOnEntityReleasedHandlers();
            _reusableEntities.Push(tEntity);
        }

        public override string ToString() {
            return _contextInfo.name;
        }
    }
}
