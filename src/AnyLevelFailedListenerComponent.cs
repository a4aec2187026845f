public sealed class AnyLevelFailedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyLevelFailedListener> value;
}
