/*
 * Unique flag for a solved level. Any listeners fire when it is added.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique, Event(EventTarget.Any)]
public sealed class LevelCompleteComponent : IComponent { }
