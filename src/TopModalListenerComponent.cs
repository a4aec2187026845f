public sealed class TopModalListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<ITopModalListener> value;
}
