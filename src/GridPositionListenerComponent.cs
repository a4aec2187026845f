/// <summary>
/// Holds the IGridPositionListener objects registered on one entity, in a list.
/// </summary>
public sealed class GridPositionListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IGridPositionListener> value;
}
