public sealed class AnyAppInitializedEventSystem : Entitas.ReactiveSystem<AppEntity> {
    private readonly Entitas.IGroup<AppEntity> _listeners;
    private readonly System.Collections.Generic.List<AppEntity> _entityBuffer;
    private readonly System.Collections.Generic.List<IAnyAppInitializedListener> _listenerBuffer;

    public AnyAppInitializedEventSystem(Contexts contexts) : base(contexts.app) {
        _listeners = contexts.app.GetGroup(AppMatcher.AnyAppInitializedListener);
        _entityBuffer = new System.Collections.Generic.List<AppEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IAnyAppInitializedListener>();
    }

    protected override Entitas.ICollector<AppEntity> GetTrigger(Entitas.IContext<AppEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(AppMatcher.AppInitialized));
    }

    protected override bool Filter(AppEntity entity) {
        return entity.isAppInitialized;
    }

    protected override void Execute(System.Collections.Generic.List<AppEntity> entities) {
        foreach (var e in entities) {
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyAppInitializedListener.value);

                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyAppInitialized(e);
                }
            }
        }
    }
}
