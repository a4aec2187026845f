/// <summary>
/// One callback method that receives the game entity concerned.
/// </summary>
public interface IGameDestroyedListener {
    void OnDestroyed(GameEntity entity);
}
