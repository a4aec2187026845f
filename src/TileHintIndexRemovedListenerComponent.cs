/// <summary>
/// List of ITileHintIndexRemovedListener objects notified when this entity loses TileHintIndex.
/// </summary>
public sealed class TileHintIndexRemovedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<ITileHintIndexRemovedListener> value;
}
