/*
 * Unique stack of the moves made in this level, with the newest on top. Any listeners fire when it
 * is set.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique, Event(EventTarget.Any)]
public sealed class LevelStepsComponent : IComponent
{
    public Stack<LevelStep> Value;
}
