public interface IAnyAllScenesPreloadedListener {
    void OnAnyAllScenesPreloaded(AppEntity entity);
}
