/// <summary>
/// Holds the IAppDestroyedListener callbacks registered on one entity.
/// </summary>
public sealed class AppDestroyedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAppDestroyedListener> value;
}
