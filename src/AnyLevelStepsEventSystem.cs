/// <summary>
/// Calls every IAnyLevelStepsListener when a game entity gets a LevelSteps component. The trigger
/// collects entities as LevelSteps is added. Filter re-checks them at execution time, because the
/// component may be gone by then. Execute passes each remaining entity and its LevelSteps value to
/// every listener on every listener entity. Both lists are fields, refilled on each use, so
/// dispatch allocates nothing new.
/// </summary>
public sealed class AnyLevelStepsEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly Entitas.IGroup<GameEntity> _listeners;
    private readonly System.Collections.Generic.List<GameEntity> _entityBuffer;
    private readonly System.Collections.Generic.List<IAnyLevelStepsListener> _listenerBuffer;

    public AnyLevelStepsEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyLevelStepsListener);
        _entityBuffer = new System.Collections.Generic.List<GameEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IAnyLevelStepsListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.LevelSteps));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasLevelSteps;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            var component = e.levelSteps;
            // The listener group is copied into _entityBuffer once per changed entity. For
            // example, 2 changed entities and 3 listener entities with 2 listeners each make 2 × 3
            // × 2 = 12 calls.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // Copying the list lets a listener remove itself mid-callback without breaking the
                // loop below.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyLevelStepsListener.value);

                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyLevelSteps(e, component.Value);
                }
            }
        }
    }
}
