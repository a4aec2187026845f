/// <summary>
/// Callback receiving the game entity and an int value.
/// </summary>
public interface ITileListener {
    void OnTile(GameEntity entity, int value);
}
