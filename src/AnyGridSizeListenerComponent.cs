public sealed class AnyGridSizeListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyGridSizeListener> value;
}
