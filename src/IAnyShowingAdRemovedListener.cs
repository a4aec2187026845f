/// <summary>
/// Implementers provide one method taking the app entity.
/// </summary>
public interface IAnyShowingAdRemovedListener {
    void OnAnyShowingAdRemoved(AppEntity entity);
}
