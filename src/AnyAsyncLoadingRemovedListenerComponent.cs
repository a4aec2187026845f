public sealed class AnyAsyncLoadingRemovedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyAsyncLoadingRemovedListener> value;
}
