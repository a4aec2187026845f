/// <summary>
/// List of ITileFilledRemovedListener objects registered on one entity for notification.
/// </summary>
public sealed class TileFilledRemovedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<ITileFilledRemovedListener> value;
}
