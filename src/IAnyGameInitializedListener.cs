public interface IAnyGameInitializedListener {
    void OnAnyGameInitialized(AppEntity entity);
}
