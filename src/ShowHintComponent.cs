/*
 * Unique flag for showing the hint. Any listeners fire when it is added and when it is removed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique, Event(EventTarget.Any), Event(EventTarget.Any, EventType.Removed)]
public sealed class ShowHintComponent : IComponent { }
