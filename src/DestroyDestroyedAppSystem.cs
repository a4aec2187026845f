/// <summary>
/// At cleanup, destroys every app entity flagged Destroyed, snapshotting the group into a reused
/// buffer first because each destroy changes that group.
/// </summary>
public sealed class DestroyDestroyedAppSystem : Entitas.ICleanupSystem {

    readonly Entitas.IGroup<AppEntity> _group;
    readonly System.Collections.Generic.List<AppEntity> _buffer = new System.Collections.Generic.List<AppEntity>();

    public DestroyDestroyedAppSystem(Contexts contexts) {
        _group = contexts.app.GetGroup(AppMatcher.Destroyed);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
