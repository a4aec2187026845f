/// <summary>
/// Reports each addition of a TileFilled component to the listeners registered on that entity,
/// together with the component's value.
/// </summary>
public sealed class TileFilledEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly System.Collections.Generic.List<ITileFilledListener> _listenerBuffer;

    public TileFilledEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<ITileFilledListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.TileFilled));
    }

    protected override bool Filter(GameEntity entity) {
        // Entities collected for TileFilled but lacking a TileFilledListener are dropped, so a
        // fill is reported only when the entity itself carries listeners.
        return entity.hasTileFilled && entity.hasTileFilledListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.tileFilled;
            _listenerBuffer.Clear();
            // Cleared and refilled per entity, so the buffer only ever holds the current entity's
            // listeners.
            _listenerBuffer.AddRange(e.tileFilledListener.value);

            foreach (var listener in _listenerBuffer) {
                listener.OnTileFilled(e, component.Value);
            }
        }
    }
}
