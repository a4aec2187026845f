/// <summary>
/// Calls OnAnyTutorial on every IAnyTutorialListener when the Tutorial flag is set on a game
/// entity. The trigger collects entities as the flag is added. Filter discards any whose flag was
/// cleared before execution. Execute fans each entity out to all listeners of all listener
/// entities, reusing two buffer lists between runs.
/// </summary>
public sealed class AnyTutorialEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly Entitas.IGroup<GameEntity> _listeners;
    private readonly System.Collections.Generic.List<GameEntity> _entityBuffer;
    private readonly System.Collections.Generic.List<IAnyTutorialListener> _listenerBuffer;

    public AnyTutorialEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyTutorialListener);
        _entityBuffer = new System.Collections.Generic.List<GameEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IAnyTutorialListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.Tutorial));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.isTutorial;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                // The list is copied before calling out, so a listener may unregister itself
                // during OnAnyTutorial without invalidating the enumeration.
                _listenerBuffer.AddRange(listenerEntity.anyTutorialListener.value);

                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyTutorial(e);
                }
            }
        }
    }
}
