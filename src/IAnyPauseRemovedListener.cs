public interface IAnyPauseRemovedListener {
    void OnAnyPauseRemoved(GameEntity entity);
}
