/// <summary>
/// Callback receiving the game entity and an int value.
/// </summary>
public interface IAnyTutorialStepListener {
    void OnAnyTutorialStep(GameEntity entity, int value);
}
