public sealed class Position3ListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IPosition3Listener> value;
}
