public sealed class AnyGameInitializedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyGameInitializedListener> value;
}
