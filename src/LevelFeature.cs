/*
 * Adds the level systems in order. Configs load before the other systems initialize, and
 * LevelComplete runs before LevelFailed, so a win set in the same pass skips the failure check.
 */
using Entitas;

public class LevelFeature : Feature
{
    public LevelFeature(Contexts contexts)
    {
        Add(new InitializeLevelConfigsSystem(contexts));
        Add(new StartLevelSystem(contexts));
        Add(new LevelStepsSystem(contexts));
        Add(new UndoSystem(contexts));
        Add(new SetTutorialOnStartLevelSystem(contexts));
        Add(new LevelCompleteSystem(contexts));
        Add(new LevelFailedSystem(contexts));
    }
}
