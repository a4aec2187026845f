/// <summary>
/// One callback carrying a direction, two grid positions and a remaining count.
/// </summary>
public interface IUnfoldedListener {
    void OnUnfolded(GameEntity entity, FoldDirection direction, UnityEngine.Vector2Int source, UnityEngine.Vector2Int previous, int remainingFolds);
}
