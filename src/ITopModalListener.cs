public interface ITopModalListener {
    void OnTopModal(GameEntity entity);
}
