/// <summary>
/// One callback method that receives the game entity concerned.
/// </summary>
public interface IAnyCloseAllPopupsListener {
    void OnAnyCloseAllPopups(GameEntity entity);
}
