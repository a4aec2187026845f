/*
 * Reactive system on the game context, added by GameMenuFeature. Filter accepts every collected
 * entity, and Execute makes no change.
 */
using System.Collections.Generic;
using Entitas;

public partial class ToggleGameMenuSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts _contexts;

    public ToggleGameMenuSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override bool Filter(GameEntity entity)
    {
        return true;
    }

    protected override void Execute(List<GameEntity> entities)
    {
    }
}
