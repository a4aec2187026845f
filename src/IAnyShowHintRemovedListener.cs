public interface IAnyShowHintRemovedListener {
    void OnAnyShowHintRemoved(GameEntity entity);
}
