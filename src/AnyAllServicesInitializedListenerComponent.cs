public sealed class AnyAllServicesInitializedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyAllServicesInitializedListener> value;
}
