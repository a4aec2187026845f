/// <summary>
/// Implementers receive the game entity and an int value.
/// </summary>
public interface IAnyCurrentLevelListener {
    void OnAnyCurrentLevel(GameEntity entity, int value);
}
