public interface IAnyCurrentLevelRemovedListener {
    void OnAnyCurrentLevelRemoved(GameEntity entity);
}
