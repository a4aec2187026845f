/// <summary>
/// One method for implementers, taking the game entity and an int.
/// </summary>
public interface IAnyUndoCountListener {
    void OnAnyUndoCount(GameEntity entity, int value);
}
