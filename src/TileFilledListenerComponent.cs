/// <summary>
/// List of ITileFilledListener objects registered on one entity for notification.
/// </summary>
public sealed class TileFilledListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<ITileFilledListener> value;
}
