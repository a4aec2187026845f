/// <summary>
/// Sends an entity's grid position value to the listeners on that same entity each time its
/// GridPosition component is added.
/// </summary>
public sealed class GridPositionEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly System.Collections.Generic.List<IGridPositionListener> _listenerBuffer;

    public GridPositionEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IGridPositionListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.GridPosition));
    }

    protected override bool Filter(GameEntity entity) {
        // An entity whose position is set but which carries no GridPosition listener is collected
        // and then dropped here.
        return entity.hasGridPosition && entity.hasGridPositionListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.gridPosition;
            _listenerBuffer.Clear();
            // The buffer is shared by every entity in the pass, so it is cleared before each
            // entity's listeners are copied in.
            _listenerBuffer.AddRange(e.gridPositionListener.value);

            foreach (var listener in _listenerBuffer) {
                listener.OnGridPosition(e, component.Value);
            }
        }
    }
}
