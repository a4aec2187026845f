public interface IAnyShowHintListener {
    void OnAnyShowHint(GameEntity entity);
}
