/// <summary>
/// One callback carrying a success flag, direction, two grid positions and a remaining count.
/// </summary>
public interface IFoldedListener {
    void OnFolded(GameEntity entity, bool success, FoldDirection direction, UnityEngine.Vector2Int source, UnityEngine.Vector2Int previous, int remainingFolds);
}
