/// <summary>
/// Implementers provide one method that takes the app entity.
/// </summary>
public interface IAnyAppPausedRemovedListener {
    void OnAnyAppPausedRemoved(AppEntity entity);
}
