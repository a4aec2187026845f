/// <summary>
/// Game-context cleanup steps, run in the order added, with entity destruction last.
/// </summary>
public sealed class GameCleanupSystems : Feature {

    public GameCleanupSystems(Contexts contexts) {
        Add(new RemoveCloseAllPopupsGameSystem(contexts));
        Add(new RemoveUnfoldingGameSystem(contexts));
        Add(new DestroyDestroyedGameSystem(contexts));
    }
}
