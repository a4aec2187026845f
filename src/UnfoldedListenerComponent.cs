/// <summary>
/// List of IUnfoldedListener objects notified when this entity's Unfolded arrives.
/// </summary>
public sealed class UnfoldedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IUnfoldedListener> value;
}
