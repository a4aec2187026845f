/// <summary>
/// Declares one callback that receives the app entity concerned.
/// </summary>
public interface IAnyAppInitializedListener {
    void OnAnyAppInitialized(AppEntity entity);
}
