/// <summary>
/// Hands the TileHintIndex value to an entity's own listeners each time that component is added,
/// following the same collect, filter and notify steps as the other per-entity event systems.
/// </summary>
public sealed class TileHintIndexEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly System.Collections.Generic.List<ITileHintIndexListener> _listenerBuffer;

    public TileHintIndexEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<ITileHintIndexListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.TileHintIndex));
    }

    protected override bool Filter(GameEntity entity) {
        // Both components must still be on the entity when the pass runs; losing either one after
        // collection means no call for that entity.
        return entity.hasTileHintIndex && entity.hasTileHintIndexListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.tileHintIndex;
            _listenerBuffer.Clear();
            // The snapshot lets a listener unregister itself during its callback without
            // disturbing this loop.
            _listenerBuffer.AddRange(e.tileHintIndexListener.value);

            foreach (var listener in _listenerBuffer) {
                listener.OnTileHintIndex(e, component.Value);
            }
        }
    }
}
