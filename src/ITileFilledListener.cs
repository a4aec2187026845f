/// <summary>
/// Callback receiving the game entity and an int value.
/// </summary>
public interface ITileFilledListener {
    void OnTileFilled(GameEntity entity, int value);
}
