/// <summary>
/// One method for implementers, taking the game entity concerned.
/// </summary>
public interface IAnyLevelFailedListener {
    void OnAnyLevelFailed(GameEntity entity);
}
