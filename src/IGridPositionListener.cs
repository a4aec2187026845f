/// <summary>
/// Callback receiving the game entity and a Vector2Int value.
/// </summary>
public interface IGridPositionListener {
    void OnGridPosition(GameEntity entity, UnityEngine.Vector2Int value);
}
