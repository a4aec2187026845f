/*
 * Links an entity to one other game entity, stored as Value.
 */
using Entitas;

public sealed class ParentComponent : IComponent {

    public GameEntity Value;
}
