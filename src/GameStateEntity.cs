/// <summary>
/// An entity type that adds no members to its Entitas base.
/// </summary>
public sealed class GameStateEntity : Entitas.Entity {
}
