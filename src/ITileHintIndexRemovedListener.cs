/// <summary>
/// One method for implementers, taking the game entity concerned.
/// </summary>
public interface ITileHintIndexRemovedListener {
    void OnTileHintIndexRemoved(GameEntity entity);
}
