public sealed class TopModalRemovedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<ITopModalRemovedListener> value;
}
