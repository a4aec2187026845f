/// <summary>
/// Holds the IAnyLevelFailedRemovedListener callbacks registered on one entity.
/// </summary>
public sealed class AnyLevelFailedRemovedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyLevelFailedRemovedListener> value;
}
