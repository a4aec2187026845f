public sealed class AnyCurrentLevelListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyCurrentLevelListener> value;
}
