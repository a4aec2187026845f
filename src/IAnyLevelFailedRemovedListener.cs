/// <summary>
/// Implementers provide a single callback that takes the game entity.
/// </summary>
public interface IAnyLevelFailedRemovedListener {
    void OnAnyLevelFailedRemoved(GameEntity entity);
}
