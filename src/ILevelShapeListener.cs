public interface ILevelShapeListener {
    void OnLevelShape(GameEntity entity, System.Collections.Generic.HashSet<UnityEngine.Vector2Int> tiles);
}
