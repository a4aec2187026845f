public interface IAnyAsyncLoadingListener {
    void OnAnyAsyncLoading(AppEntity entity);
}
