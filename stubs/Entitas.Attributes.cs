// Stand-in for the Entitas ECS framework: the code-generation attributes that components carry.
using System;

namespace Entitas.CodeGeneration.Attributes {

    /// <summary>
    /// Base of the per-context attributes ([Game], [Input], ...) that name the context a component lives in.
    /// </summary>
    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Interface | AttributeTargets.Struct, AllowMultiple = true, Inherited = true)]
    public class ContextAttribute : Attribute {

        public ContextAttribute(string contextName) {
        }
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class UniqueAttribute : Attribute {
    }

    public enum EventTarget {
        Any,
        Self
    }

    public enum EventType {
        Added,
        Removed
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct, AllowMultiple = true)]
    public class EventAttribute : Attribute {

        public EventAttribute(EventTarget eventTarget, EventType eventType = EventType.Added, int priority = 0) {
        }
    }

    public enum CleanupMode {
        RemoveComponent,
        DestroyEntity
    }

    [AttributeUsage(AttributeTargets.Class | AttributeTargets.Struct)]
    public class CleanupAttribute : Attribute {

        public CleanupAttribute(CleanupMode cleanupMode) {
        }
    }

    [AttributeUsage(AttributeTargets.Field | AttributeTargets.Property)]
    public class PrimaryEntityIndexAttribute : Attribute {
    }

    /// <summary>
    /// Marks a Contexts method that runs right after the contexts are made (entity indices, for one).
    /// </summary>
    [AttributeUsage(AttributeTargets.Method)]
    public class PostConstructorAttribute : Attribute {
    }
}
