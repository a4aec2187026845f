/// <summary>
/// Passes the Tile component's value to the listeners on that same entity whenever the component is
/// added to it.
/// </summary>
public sealed class TileEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly System.Collections.Generic.List<ITileListener> _listenerBuffer;

    public TileEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<ITileListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.Tile));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasTile && entity.hasTileListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            // Fetched once before the loop, so every listener of the entity is called with the
            // value read from this same component object.
            var component = e.tile;
            _listenerBuffer.Clear();
            // The copy keeps iteration independent of listener changes made during callbacks.
            _listenerBuffer.AddRange(e.tileListener.value);

            foreach (var listener in _listenerBuffer) {
                listener.OnTile(e, component.Value);
            }
        }
    }
}
