/*
 * Single context-wide array of tile colors; changes notify listeners on any entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

[Unique, Event(EventTarget.Any)]
public sealed class TileColors : IComponent
{
    public Color[] Value;
}
