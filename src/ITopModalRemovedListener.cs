public interface ITopModalRemovedListener {
    void OnTopModalRemoved(GameEntity entity);
}
