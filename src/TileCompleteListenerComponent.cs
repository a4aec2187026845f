/// <summary>
/// List of ITileCompleteListener objects registered on one entity for notification.
/// </summary>
public sealed class TileCompleteListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<ITileCompleteListener> value;
}
