/// <summary>
/// Calls OnAnyUndoCount on every IAnyUndoCountListener when a game entity gets an UndoCount
/// component. Entities are collected as UndoCount is added. Filter drops any that lost it before
/// execution. Execute sends each entity with its UndoCount value to every listener on every
/// listener entity. Buffers are reused across runs.
/// </summary>
public sealed class AnyUndoCountEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly Entitas.IGroup<GameEntity> _listeners;
    private readonly System.Collections.Generic.List<GameEntity> _entityBuffer;
    private readonly System.Collections.Generic.List<IAnyUndoCountListener> _listenerBuffer;

    public AnyUndoCountEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyUndoCountListener);
        _entityBuffer = new System.Collections.Generic.List<GameEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IAnyUndoCountListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.UndoCount));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasUndoCount;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.undoCount;
            // The group snapshot is retaken for each changed entity. A listener entity created
            // during one entity's callbacks is therefore seen for the next entity.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyUndoCountListener.value);

                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyUndoCount(e, component.Value);
                }
            }
        }
    }
}
