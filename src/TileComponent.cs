/*
 * Entitas component holding a tile's integer value, with per-entity change events.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class TileComponent : IComponent
{
    public int Value;
}
