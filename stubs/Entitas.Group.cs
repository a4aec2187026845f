// Stand-in for the Entitas ECS framework: groups, the live sets of entities that match a matcher.
using System.Collections;
using System.Collections.Generic;

namespace Entitas {

    public delegate void GroupChanged<TEntity>(IGroup<TEntity> group, TEntity entity, int index, IComponent component) where TEntity : class, IEntity;

    public enum GroupEvent : byte {
        Added,
        Removed,
        AddedOrRemoved
    }

    public interface IGroup<TEntity> : IEnumerable<TEntity> where TEntity : class, IEntity {

        /// <summary>
        /// Unlike Entitas' IGroup, there is no OnEntityUpdated event, so a replaced component
        /// reaches listeners only as the removed-then-added pair that UpdateEntity raises.
        /// </summary>
        event GroupChanged<TEntity> OnEntityAdded;
        event GroupChanged<TEntity> OnEntityRemoved;

        int count { get; }
        IMatcher<TEntity> matcher { get; }

        TEntity[] GetEntities();
        List<TEntity> GetEntities(List<TEntity> buffer);
        TEntity GetSingleEntity();
    }

    public class Group<TEntity> : IGroup<TEntity> where TEntity : class, IEntity {

        public event GroupChanged<TEntity> OnEntityAdded;
        public event GroupChanged<TEntity> OnEntityRemoved;

        readonly IMatcher<TEntity> _matcher;
        readonly HashSet<TEntity> _entities = new HashSet<TEntity>();
        TEntity[] _entitiesCache;
        TEntity _singleEntityCache;

        public Group(IMatcher<TEntity> matcher) {
            _matcher = matcher;
        }

        public int count { get { return _entities.Count; } }
        public IMatcher<TEntity> matcher { get { return _matcher; } }

        internal void HandleEntitySilently(TEntity entity) {
            if (_matcher.Matches(entity)) {
                addEntity(entity);
            } else {
                removeEntity(entity);
            }
        }

        // Updates membership and hands back the event to raise, or null when nothing changed.
        internal GroupChanged<TEntity> HandleEntity(TEntity entity) {
            if (_matcher.Matches(entity)) {
                return addEntity(entity) ? OnEntityAdded : null;
            }
            return removeEntity(entity) ? OnEntityRemoved : null;
        }

        // A replace keeps membership; it is told as a removal of the old component and an addition of the new one.
        internal void UpdateEntity(TEntity entity, int index, IComponent previousComponent, IComponent newComponent) {
            if (!_entities.Contains(entity)) {
                return;
            }
            if (OnEntityRemoved != null) {
                OnEntityRemoved(this, entity, index, previousComponent);
            }
            if (OnEntityAdded != null) {
                OnEntityAdded(this, entity, index, newComponent);
            }
        }

        /// <summary>
        /// Entitas' Group retains each entity it adds and releases it on removal; this stub does
        /// neither, so group membership never changes an entity's retain count.
        /// </summary>
        bool addEntity(TEntity entity) {
            if (!_entities.Add(entity)) {
                return false;
            }
            _entitiesCache = null;
            _singleEntityCache = null;
            return true;
        }

        bool removeEntity(TEntity entity) {
            if (!_entities.Remove(entity)) {
                return false;
            }
            _entitiesCache = null;
            _singleEntityCache = null;
            return true;
        }

        public TEntity[] GetEntities() {
            if (_entitiesCache == null) {
                _entitiesCache = new TEntity[_entities.Count];
                _entities.CopyTo(_entitiesCache);
            }
            return _entitiesCache;
        }

        public List<TEntity> GetEntities(List<TEntity> buffer) {
            buffer.Clear();
            buffer.AddRange(_entities);
            return buffer;
        }

        public TEntity GetSingleEntity() {
            if (_singleEntityCache == null) {
                var entityCount = _entities.Count;
                if (entityCount == 1) {
                    using (var enumerator = _entities.GetEnumerator()) {
                        enumerator.MoveNext();
                        _singleEntityCache = enumerator.Current;
                    }
                } else if (entityCount == 0) {
                    return null;
                } else {
                    throw new GroupSingleEntityException(ToString(), entityCount);
                }
            }
            return _singleEntityCache;
        }

        IEnumerator<TEntity> IEnumerable<TEntity>.GetEnumerator() {
            return _entities.GetEnumerator();
        }

        IEnumerator IEnumerable.GetEnumerator() {
            return _entities.GetEnumerator();
        }

        public override string ToString() {
            return "Group(" + _matcher + ")";
        }
    }
}
