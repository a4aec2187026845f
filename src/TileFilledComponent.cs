/*
 * Int value with self events when it is added and when it is removed.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self), Event(EventTarget.Self, EventType.Removed)]
public sealed class TileFilledComponent : IComponent
{
  public int Value;
}
