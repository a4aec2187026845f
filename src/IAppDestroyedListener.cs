public interface IAppDestroyedListener {
    void OnDestroyed(AppEntity entity);
}
