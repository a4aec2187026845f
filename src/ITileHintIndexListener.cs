/// <summary>
/// Callback receiving the game entity and an int value.
/// </summary>
public interface ITileHintIndexListener {
    void OnTileHintIndex(GameEntity entity, int value);
}
