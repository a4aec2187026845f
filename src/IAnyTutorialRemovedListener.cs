/// <summary>
/// Implementers provide a single method receiving the game entity.
/// </summary>
public interface IAnyTutorialRemovedListener {
    void OnAnyTutorialRemoved(GameEntity entity);
}
