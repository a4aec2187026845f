/// <summary>
/// List of ITileHintIndexListener objects registered on one entity for notification.
/// </summary>
public sealed class TileHintIndexListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<ITileHintIndexListener> value;
}
