/// <summary>
/// Counterpart to the TileFilled event: the collector fires when TileFilled is removed, and each
/// entity's removal listeners are called with the entity alone, as no component remains to read.
/// </summary>
public sealed class TileFilledRemovedEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly System.Collections.Generic.List<ITileFilledRemovedListener> _listenerBuffer;

    public TileFilledRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<ITileFilledRemovedListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Removed(GameMatcher.TileFilled));
    }

    protected override bool Filter(GameEntity entity) {
        // The negated check skips an entity whose TileFilled was added back between collection and
        // execution, so a removal is reported only while it still holds.
        return !entity.hasTileFilled && entity.hasTileFilledRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.tileFilledRemovedListener.value);

            foreach (var listener in _listenerBuffer) {
                listener.OnTileFilledRemoved(e);
            }
        }
    }
}
