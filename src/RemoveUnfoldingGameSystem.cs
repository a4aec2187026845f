/// <summary>
/// Cleanup system that removes the Unfolding component from every Game entity that has it on each
/// cleanup pass.
/// </summary>
public sealed class RemoveUnfoldingGameSystem : Entitas.ICleanupSystem {

    readonly Entitas.IGroup<GameEntity> _group;
    readonly System.Collections.Generic.List<GameEntity> _buffer = new System.Collections.Generic.List<GameEntity>();

    public RemoveUnfoldingGameSystem(Contexts contexts) {
        _group = contexts.game.GetGroup(GameMatcher.Unfolding);
    }

    public void Cleanup() {
        // GetEntities copies the group into _buffer first. Removing Unfolding takes the entity out
        // of the group, and the copy keeps that from disturbing the loop.
        foreach (var e in _group.GetEntities(_buffer)) {
            e.RemoveUnfolding();
        }
    }
}
