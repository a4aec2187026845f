public sealed class AnyContinueWithGdprConsentListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyContinueWithGdprConsentListener> value;
}
