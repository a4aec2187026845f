/// <summary>
/// Reacts when TileHintIndex is removed from a game entity. If the component is still absent and
/// the entity holds listeners, each listener gets OnTileHintIndexRemoved. An entity whose hint came
/// back before this ran is filtered out. The listener list is first copied into a reused buffer, so
/// a callback that adds or removes listeners does not break the loop.
/// </summary>
public sealed class TileHintIndexRemovedEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly System.Collections.Generic.List<ITileHintIndexRemovedListener> _listenerBuffer;

    public TileHintIndexRemovedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<ITileHintIndexRemovedListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Removed(GameMatcher.TileHintIndex));
    }

    protected override bool Filter(GameEntity entity) {
        return !entity.hasTileHintIndex && entity.hasTileHintIndexRemovedListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.tileHintIndexRemovedListener.value);

            foreach (var listener in _listenerBuffer) {
                listener.OnTileHintIndexRemoved(e);
            }
        }
    }
}
