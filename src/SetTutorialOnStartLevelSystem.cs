using System.Collections.Generic;
using Entitas;

/// <summary>
/// Runs the tutorial on the first levels until a later level starts. The step is the level's first
/// step plus the folds made on it, so each fold advances it and each undo takes it back.
/// </summary>
public class SetTutorialOnStartLevelSystem : ReactiveSystem<GameEntity>
{
    /// <summary>
    /// The first TutorialView step of each tutorial level.
    /// </summary>
    static readonly int[] _firstSteps = { 0, 1, 3 };
    const int LastStep = 4;

    readonly Contexts _contexts;

    public SetTutorialOnStartLevelSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.CurrentLevel.Added(), GameMatcher.LevelSteps.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return !SavegameService.Instance.TutorialComplete;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var game = _contexts.game;
        if (!game.hasCurrentLevel || !game.hasLevelSteps)
            return;

        int level = game.currentLevel.Value;
        if (level < _firstSteps.Length)
        {
            int step = _firstSteps[level] + game.levelSteps.Value.Count;
            game.ReplaceTutorialStep(step);
            // The finger goes once the last step is done.
            game.isTutorial = step <= LastStep;
        }
        else
        {
            game.isTutorial = false;
            if (game.hasTutorialStep)
                game.RemoveTutorialStep();

            SavegameService.Instance.TutorialComplete = true;
        }
    }
}
