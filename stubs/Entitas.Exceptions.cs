// Stand-in for the Entitas ECS framework: the exceptions it throws.
using System;

namespace Entitas {

    public class EntitasException : Exception {

        public EntitasException(string message, string hint)
            : base(hint != null ? message + "\n" + hint : message) {
        }
    }

    public class EntityIsNotEnabledException : EntitasException {

        public EntityIsNotEnabledException(string message)
            : base(message + "\nEntity is not enabled!", "The entity was already destroyed. Destroyed entities cannot be changed.") {
        }
    }

    public class EntityAlreadyHasComponentException : EntitasException {

        public EntityAlreadyHasComponentException(int index, string message, string hint)
            : base(message + "\nEntity already has a component at index " + index + "!", hint) {
        }
    }

    public class EntityDoesNotHaveComponentException : EntitasException {

        public EntityDoesNotHaveComponentException(int index, string message, string hint)
            : base(message + "\nEntity does not have a component at index " + index + "!", hint) {
        }
    }

    public class EntityIsAlreadyRetainedByOwnerException : EntitasException {

        public EntityIsAlreadyRetainedByOwnerException(IEntity entity, object owner)
            : base("'" + owner + "' cannot retain " + entity + "!\nThe entity is already retained by this object!",
                "An owner may retain an entity only once.") {
        }
    }

    public class EntityIsNotRetainedByOwnerException : EntitasException {

        public EntityIsNotRetainedByOwnerException(IEntity entity, object owner)
            : base("'" + owner + "' cannot release " + entity + "!\nThe entity is not retained by this object!",
                "An owner may release only an entity that it retains.") {
        }
    }

    public class GroupSingleEntityException : EntitasException {

        /// <summary>
        /// Takes the group's text and count, unlike Entitas, whose version is generic over the
        /// entity type and is built from the group itself.
        /// </summary>
        public GroupSingleEntityException(string group, int count)
            : base("Cannot get the single entity from " + group + "!\nThe group contains " + count + " entities.",
                "Use group.GetEntities() when more than one entity may match.") {
        }
    }

    public class EntityIndexException : EntitasException {

        public EntityIndexException(string message, string hint) : base(message, hint) {
        }
    }
}
