public interface IAnyAllServicesInitializedListener {
    void OnAnyAllServicesInitialized(AppEntity entity);
}
