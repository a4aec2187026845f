public sealed class AnyShowHintRemovedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyShowHintRemovedListener> value;
}
