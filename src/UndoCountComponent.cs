/*
 * Unique integer in the game context. Any listeners fire when it is set.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique, Event(EventTarget.Any)]
public sealed class UndoCountComponent : IComponent
{
    public int Value;
}
