public sealed class AnyAppInitializedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyAppInitializedListener> value;
}
