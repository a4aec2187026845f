public sealed class AnyLevelCompleteListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyLevelCompleteListener> value;
}
