/// <summary>
/// Holds the IAnyShowingAdRemovedListener callbacks registered on one entity.
/// </summary>
public sealed class AnyShowingAdRemovedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyShowingAdRemovedListener> value;
}
