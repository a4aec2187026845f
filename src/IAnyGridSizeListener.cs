/// <summary>
/// Callback receiving the game entity and a Vector2Int value.
/// </summary>
public interface IAnyGridSizeListener {
    void OnAnyGridSize(GameEntity entity, UnityEngine.Vector2Int value);
}
