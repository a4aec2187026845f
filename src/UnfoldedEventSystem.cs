/// <summary>
/// Reacts when Unfolded is added to or replaced on a game entity that holds listeners. Each
/// listener's OnUnfolded is called with the component's direction, source, previous cell and
/// remaining folds. The component is read once per entity, and the listener list is copied into a
/// reused buffer so callbacks that change registrations do not break the loop.
/// </summary>
public sealed class UnfoldedEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly System.Collections.Generic.List<IUnfoldedListener> _listenerBuffer;

    public UnfoldedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IUnfoldedListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.Unfolded));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasUnfolded && entity.hasUnfoldedListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.unfolded;
            _listenerBuffer.Clear();
            _listenerBuffer.AddRange(e.unfoldedListener.value);

            foreach (var listener in _listenerBuffer) {
                listener.OnUnfolded(e, component.Direction, component.Source, component.Previous, component.RemainingFolds);
            }
        }
    }
}
