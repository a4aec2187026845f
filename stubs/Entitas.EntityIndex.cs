// Stand-in for the Entitas ECS framework: entity indices that find an entity by a component value.
using System;
using System.Collections.Generic;

namespace Entitas {

    public interface IEntityIndex {

        string name { get; }
    }

    /// <summary>
    /// Maps each key to exactly one entity of the group. It follows the group: a removed (or replaced)
    /// component drops the old key, an added one registers the new key, and a second entity with a key
    /// already taken throws EntityIndexException.
    /// </summary>
    public class PrimaryEntityIndex<TEntity, TKey> : IEntityIndex where TEntity : class, IEntity {

        readonly string _name;
        readonly IGroup<TEntity> _group;
        readonly Func<TEntity, IComponent, TKey> _getKey;
        readonly Dictionary<TKey, TEntity> _index = new Dictionary<TKey, TEntity>();

        public PrimaryEntityIndex(string name, IGroup<TEntity> group, Func<TEntity, IComponent, TKey> getKey) {
            _name = name;
            _group = group;
            _getKey = getKey;
            Activate();
        }

        public string name { get { return _name; } }

        public void Activate() {
            _group.OnEntityAdded -= onEntityAdded;
            _group.OnEntityAdded += onEntityAdded;
            _group.OnEntityRemoved -= onEntityRemoved;
            _group.OnEntityRemoved += onEntityRemoved;

            // Entities already in the group are indexed by the component their single-index matcher names.
            var indices = _group.matcher.indices;
            foreach (var entity in _group.GetEntities()) {
                var component = indices.Length == 1 ? entity.GetComponent(indices[0]) : null;
                addEntity(entity, component);
            }
        }

        public TEntity GetEntity(TKey key) {
            TEntity entity;
            _index.TryGetValue(key, out entity);
            return entity;
        }

        void onEntityAdded(IGroup<TEntity> group, TEntity entity, int index, IComponent component) {
            addEntity(entity, component);
        }

        void onEntityRemoved(IGroup<TEntity> group, TEntity entity, int index, IComponent component) {
            var key = _getKey(entity, component);
            TEntity indexed;
            if (_index.TryGetValue(key, out indexed) && indexed == entity) {
                _index.Remove(key);
                entity.Release(this);
            }
        }

        void addEntity(TEntity entity, IComponent component) {
            var key = _getKey(entity, component);
            TEntity existing;
            if (_index.TryGetValue(key, out existing)) {
                if (existing == entity) {
                    return;
                }
                throw new EntityIndexException("Entity for key '" + key + "' already exists!",
                    "Only one entity for a primary key is allowed.");
            }
            _index.Add(key, entity);
            entity.Retain(this);
        }

        public override string ToString() {
            return "PrimaryEntityIndex(" + _name + ")";
        }
    }
}
