/// <summary>
/// One callback method, invoked with the app entity it concerns.
/// </summary>
public interface IAnyAppPausedListener {
    void OnAnyAppPaused(AppEntity entity);
}
