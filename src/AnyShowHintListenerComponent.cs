public sealed class AnyShowHintListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyShowHintListener> value;
}
