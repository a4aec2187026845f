/// <summary>
/// Carries no data; only its presence on an entity counts.
/// </summary>
public sealed class AnyPauseListenerComponent : Entitas.IComponent {
}
