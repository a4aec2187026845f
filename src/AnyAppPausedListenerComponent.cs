public sealed class AnyAppPausedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyAppPausedListener> value;
}
