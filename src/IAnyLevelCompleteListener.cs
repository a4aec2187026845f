/// <summary>
/// Declares one callback that receives the game entity concerned.
/// </summary>
public interface IAnyLevelCompleteListener {
    void OnAnyLevelComplete(GameEntity entity);
}
