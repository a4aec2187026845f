/// <summary>
/// Data-less component; its presence on an entity is the signal.
/// </summary>
public sealed class AnyShowHintListenerComponent : Entitas.IComponent {
}
