/// <summary>
/// Declares one callback that takes the game entity concerned.
/// </summary>
public interface IAnyTutorialListener {
    void OnAnyTutorial(GameEntity entity);
}
