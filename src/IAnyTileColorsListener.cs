/// <summary>
/// Callback receiving the game entity and an array of colors.
/// </summary>
public interface IAnyTileColorsListener {
    void OnAnyTileColors(GameEntity entity, UnityEngine.Color[] value);
}
