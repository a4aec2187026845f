/// <summary>
/// List of IGameDestroyedListener instances that GameDestroyedEventSystem calls.
/// </summary>
public sealed class GameDestroyedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IGameDestroyedListener> value;
}
