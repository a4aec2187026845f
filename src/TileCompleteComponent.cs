/*
 * Flag whose addition raises a self event on the tile.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class TileCompleteComponent : IComponent
{
}
