public sealed class AnyCloseAllPopupsListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyCloseAllPopupsListener> value;
}
