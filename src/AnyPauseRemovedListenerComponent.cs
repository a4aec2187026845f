/// <summary>
/// Carries no data; an entity either has it or not.
/// </summary>
public sealed class AnyPauseRemovedListenerComponent : Entitas.IComponent {
}
