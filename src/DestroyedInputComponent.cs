/*
 * Flag that marks an input entity to be destroyed. Self listeners fire when it is added, and
 * cleanup then destroys the entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Input, Event(EventTarget.Self, EventType.Added, 999), Cleanup(CleanupMode.DestroyEntity)]
public sealed class DestroyedInputComponent : IComponent { }
