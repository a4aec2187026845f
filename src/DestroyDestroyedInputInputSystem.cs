/// <summary>
/// Destroys each input entity carrying DestroyedInput at cleanup; the snapshot buffer keeps the
/// loop valid while Destroy removes entities from the group it was taken from.
/// </summary>
public sealed class DestroyDestroyedInputInputSystem : Entitas.ICleanupSystem {

    readonly Entitas.IGroup<InputEntity> _group;
    readonly System.Collections.Generic.List<InputEntity> _buffer = new System.Collections.Generic.List<InputEntity>();

    public DestroyDestroyedInputInputSystem(Contexts contexts) {
        _group = contexts.input.GetGroup(InputMatcher.DestroyedInput);
    }

    public void Cleanup() {
        foreach (var e in _group.GetEntities(_buffer)) {
            e.Destroy();
        }
    }
}
