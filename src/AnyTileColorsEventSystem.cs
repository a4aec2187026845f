/// <summary>
/// Tells every listener-holding entity when any entity gains tile colors: the collector gathers
/// entities whose TileColors component was added, and Execute pairs each of them with the whole
/// listener group, so each listener receives the changed entity and its colors value.
/// </summary>
public sealed class AnyTileColorsEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly Entitas.IGroup<GameEntity> _listeners;
    private readonly System.Collections.Generic.List<GameEntity> _entityBuffer;
    private readonly System.Collections.Generic.List<IAnyTileColorsListener> _listenerBuffer;

    public AnyTileColorsEventSystem(Contexts contexts) : base(contexts.game) {
        // Group of all entities holding an AnyTileColorsListener component; unlike the per-entity
        // systems, these listeners need not sit on the changed entity.
        _listeners = contexts.game.GetGroup(GameMatcher.AnyTileColorsListener);
        _entityBuffer = new System.Collections.Generic.List<GameEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IAnyTileColorsListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.TileColors));
    }

    protected override bool Filter(GameEntity entity) {
        // Only the colors component is rechecked at execution time, because listeners come from
        // the group rather than from the changed entity.
        return entity.hasTileColors;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.tileColors;
            // Two collected entities and three listener entities give six listener lists called;
            // GetEntities refills the reused entity buffer instead of allocating a new array on
            // each pass.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyTileColorsListener.value);

                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyTileColors(e, component.Value);
                }
            }
        }
    }
}
