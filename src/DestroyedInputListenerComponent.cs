/// <summary>
/// List of IDestroyedInputListener instances held by one entity.
/// </summary>
public sealed class DestroyedInputListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IDestroyedInputListener> value;
}
