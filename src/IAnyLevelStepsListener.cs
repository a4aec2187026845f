/// <summary>
/// Callback receiving the game entity and its stack of LevelStep values.
/// </summary>
public interface IAnyLevelStepsListener {
    void OnAnyLevelSteps(GameEntity entity, System.Collections.Generic.Stack<LevelStep> value);
}
