/// <summary>
/// List of IFoldedListener instances held by one game entity.
/// </summary>
public sealed class FoldedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IFoldedListener> value;
}
