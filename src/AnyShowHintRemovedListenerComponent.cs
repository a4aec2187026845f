/// <summary>
/// Data-less component; only whether an entity holds it matters.
/// </summary>
public sealed class AnyShowHintRemovedListenerComponent : Entitas.IComponent {
}
