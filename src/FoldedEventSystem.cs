/// <summary>
/// Forwards each addition of a Folded component to the listeners stored on that same entity,
/// passing the component's success flag, direction, source, previous value and remaining fold count
/// as separate arguments.
/// </summary>
public sealed class FoldedEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly System.Collections.Generic.List<IFoldedListener> _listenerBuffer;

    public FoldedEventSystem(Contexts contexts) : base(contexts.game) {
        _listenerBuffer = new System.Collections.Generic.List<IFoldedListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.Folded));
    }

    protected override bool Filter(GameEntity entity) {
        // Rechecked when Execute runs, so an entity that lost its Folded component or its
        // listeners after being collected is skipped.
        return entity.hasFolded && entity.hasFoldedListener;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.folded;
            _listenerBuffer.Clear();
            // Copying gives a snapshot, so changes to the listener set during a callback apply
            // only to later events.
            _listenerBuffer.AddRange(e.foldedListener.value);

            foreach (var listener in _listenerBuffer) {
                listener.OnFolded(e, component.Success, component.Direction, component.Source, component.Previous, component.RemainingFolds);
            }
        }
    }
}
