public sealed class AnyAdsDisabledListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyAdsDisabledListener> value;
}
