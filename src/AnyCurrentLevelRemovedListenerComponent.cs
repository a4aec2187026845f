public sealed class AnyCurrentLevelRemovedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyCurrentLevelRemovedListener> value;
}
