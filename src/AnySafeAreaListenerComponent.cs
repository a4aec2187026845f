/// <summary>
/// Holds the IAnySafeAreaListener callbacks registered on one entity.
/// </summary>
public sealed class AnySafeAreaListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnySafeAreaListener> value;
}
