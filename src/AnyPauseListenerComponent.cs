public sealed class AnyPauseListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyPauseListener> value;
}
