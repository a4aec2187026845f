/// <summary>
/// Declares one callback taking the app entity it concerns.
/// </summary>
public interface IAnyAsyncLoadingRemovedListener {
    void OnAnyAsyncLoadingRemoved(AppEntity entity);
}
