public interface IAnyPauseListener {
    void OnAnyPause(GameEntity entity);
}
