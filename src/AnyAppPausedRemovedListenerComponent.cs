public sealed class AnyAppPausedRemovedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyAppPausedRemovedListener> value;
}
