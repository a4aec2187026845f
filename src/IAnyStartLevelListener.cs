public interface IAnyStartLevelListener {
    void OnAnyStartLevel(InputEntity entity, int value);
}
