/// <summary>
/// Data-free component with no fields; an entity either has it or not.
/// </summary>
public sealed class TopModalRemovedListenerComponent : Entitas.IComponent {
}
