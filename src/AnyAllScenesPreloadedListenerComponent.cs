public sealed class AnyAllScenesPreloadedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyAllScenesPreloadedListener> value;
}
