/*
 * Holds an entity's grid cell; the primary index forbids two entities sharing a cell, and changes
 * notify that entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class GridPositionComponent : IComponent {

    [PrimaryEntityIndex]
    public UnityEngine.Vector2Int Value;
}
