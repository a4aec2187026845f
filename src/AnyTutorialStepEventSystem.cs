/// <summary>
/// Calls OnAnyTutorialStep on every IAnyTutorialStepListener when a game entity gets a TutorialStep
/// component. The collector gathers entities on addition. Filter keeps those still holding
/// TutorialStep. Execute passes each entity and its TutorialStep value to every listener of every
/// listener entity. The entity list and the listener list are reused buffers.
/// </summary>
public sealed class AnyTutorialStepEventSystem : Entitas.ReactiveSystem<GameEntity> {
    private readonly Entitas.IGroup<GameEntity> _listeners;
    private readonly System.Collections.Generic.List<GameEntity> _entityBuffer;
    private readonly System.Collections.Generic.List<IAnyTutorialStepListener> _listenerBuffer;

    public AnyTutorialStepEventSystem(Contexts contexts) : base(contexts.game) {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyTutorialStepListener);
        _entityBuffer = new System.Collections.Generic.List<GameEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IAnyTutorialStepListener>();
    }

    protected override Entitas.ICollector<GameEntity> GetTrigger(Entitas.IContext<GameEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(GameMatcher.TutorialStep));
    }

    protected override bool Filter(GameEntity entity) {
        return entity.hasTutorialStep;
    }

    protected override void Execute(System.Collections.Generic.List<GameEntity> entities) {
        foreach (var e in entities) {
            // Read once per entity, before the loops. Every listener then gets component.Value
            // rather than the component itself.
            var component = e.tutorialStep;
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyTutorialStepListener.value);

                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyTutorialStep(e, component.Value);
                }
            }
        }
    }
}
