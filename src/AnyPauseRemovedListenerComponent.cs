public sealed class AnyPauseRemovedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyPauseRemovedListener> value;
}
