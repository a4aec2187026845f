/*
 * Unique set of grid cells that form the level. Self listeners fire when it is set.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

[Unique, Event(EventTarget.Self)]
public sealed class LevelShapeComponent : IComponent
{
    public HashSet<Vector2Int> Tiles;
}
