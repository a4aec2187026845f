public sealed class AnyAdsDisabledRemovedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyAdsDisabledRemovedListener> value;
}
