/// <summary>
/// One callback method that takes the game entity concerned.
/// </summary>
public interface ITileCompleteListener {
    void OnTileComplete(GameEntity entity);
}
