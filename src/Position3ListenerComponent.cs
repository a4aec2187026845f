/// <summary>
/// A component with no fields, so it holds no listener list.
/// </summary>
public sealed class Position3ListenerComponent : Entitas.IComponent {
}
