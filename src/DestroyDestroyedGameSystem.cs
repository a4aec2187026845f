/// <summary>
/// Destroys each Destroyed-flagged game entity during cleanup; GameController runs cleanups only
/// after all Execute calls, so reactive systems see the flag before the entity goes.
/// </summary>
public sealed class DestroyDestroyedGameSystem : Entitas.ICleanupSystem {

    readonly Entitas.IGroup<GameEntity> _group;
    readonly System.Collections.Generic.List<GameEntity> _buffer = new System.Collections.Generic.List<GameEntity>();

    public DestroyDestroyedGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.Destroyed);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
