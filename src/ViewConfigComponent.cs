/*
 * Single config-context view configuration that TileView reads its colour arrays from.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Config, Unique]
public sealed class ViewConfigComponent : IComponent {

    public IViewConfig value;
}
