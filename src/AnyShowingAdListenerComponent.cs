/// <summary>
/// Holds the IAnyShowingAdListener callbacks registered on one entity.
/// </summary>
public sealed class AnyShowingAdListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyShowingAdListener> value;
}
