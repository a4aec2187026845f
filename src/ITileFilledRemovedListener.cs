/// <summary>
/// Implementers provide one method receiving the game entity.
/// </summary>
public interface ITileFilledRemovedListener {
    void OnTileFilledRemoved(GameEntity entity);
}
