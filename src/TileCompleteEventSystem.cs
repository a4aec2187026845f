/// <summary>
/// Notifies an entity's own listeners when it gains the TileComplete flag; the callback carries
/// only the entity, since the flag holds no value.
/// </summary>
public sealed class TileCompleteEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly System.Collections.Generic.List<ITileCompleteListener> _listenerBuffer;

    public TileCompleteEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<ITileCompleteListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.TileComplete));
    }

    protected override bool Filter(GameEntity entity) {
        // isTileComplete is a flag test rather than a has-check, and both the flag and the
        // listener must still be present when the pass runs.
        return entity.isTileComplete && entity.hasTileCompleteListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            _listenerBuffer.Clear();
            // Listeners are called from this copy, not from the component's own collection.
            _listenerBuffer.AddRange(e.tileCompleteListener.value);

            foreach (var listener in _listenerBuffer) {
                listener.OnTileComplete(e);
            }
        }
    }
}
