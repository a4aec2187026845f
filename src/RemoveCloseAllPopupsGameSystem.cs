/// <summary>
/// Clears the game context's CloseAllPopups flag during cleanup, so a set flag lasts only one pass.
/// </summary>
public sealed class RemoveCloseAllPopupsGameSystem : Entitas.ICleanupSystem {

    readonly GameContext _context;

    public RemoveCloseAllPopupsGameSystem(Contexts contexts) {
        _context = contexts.game;
    }

    public void Cleanup() {
        _context.isCloseAllPopups = false;
    }
}
