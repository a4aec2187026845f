/*
 * Holds the context's single grid size; any listener hears each change.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
[Event(EventTarget.Any)]
public sealed class GridSizeComponent : IComponent {

    public UnityEngine.Vector2Int Value;
}
