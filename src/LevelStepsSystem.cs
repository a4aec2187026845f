/*
 * Owns the unique move stack. It creates an empty stack at startup and empties it whenever the
 * current level is set.
 */
using System.Collections.Generic;
using Entitas;

public class LevelStepsSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
    readonly Contexts _contexts;

    public LevelStepsSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    public void Initialize()
    {
        // This must run before any level starts, because Execute reads the stack without checking
        // it.
        _contexts.game.SetLevelSteps(new Stack<LevelStep>());
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.CurrentLevel);
    }

    protected override bool Filter(GameEntity entity) => entity.hasCurrentLevel;

    protected override void Execute(List<GameEntity> entities)
    {
        _contexts.game.levelSteps.Value.Clear();
        // Replaces the component with the same stack, now empty, so that its listeners are raised
        // again.
        _contexts.game.ReplaceLevelSteps(_contexts.game.levelSteps.Value);
    }
}
