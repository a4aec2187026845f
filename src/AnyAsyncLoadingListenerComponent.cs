public sealed class AnyAsyncLoadingListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyAsyncLoadingListener> value;
}
