// Stand-in for the Entitas ECS framework: automatic entity reference counting.
using System.Collections.Generic;

namespace Entitas {

    public interface IAERC {

        int retainCount { get; }
        void Retain(object owner);
        void Release(object owner);
    }

    /// <summary>
    /// Records every owner, so retaining twice by one owner or releasing by a non-owner throws.
    /// </summary>
    public sealed class SafeAERC : IAERC {

        readonly IEntity _entity;
        readonly HashSet<object> _owners = new HashSet<object>(ReferenceEqualityComparer.Instance);

        public SafeAERC(IEntity entity) {
            _entity = entity;
        }

        public int retainCount { get { return _owners.Count; } }

        public void Retain(object owner) {
            if (!_owners.Add(owner)) {
                throw new EntityIsAlreadyRetainedByOwnerException(_entity, owner);
            }
        }

        public void Release(object owner) {
            if (!_owners.Remove(owner)) {
                throw new EntityIsNotRetainedByOwnerException(_entity, owner);
            }
        }
    }
}
