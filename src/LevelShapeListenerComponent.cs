/// <summary>
/// A component declared with no fields, so entities holding it carry no data.
/// </summary>
public sealed class LevelShapeListenerComponent : Entitas.IComponent {
}
