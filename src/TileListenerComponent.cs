/// <summary>
/// List of ITileListener objects registered on one entity for notification.
/// </summary>
public sealed class TileListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<ITileListener> value;
}
