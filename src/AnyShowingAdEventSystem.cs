/// <summary>
/// Calls OnAnyShowingAd on every IAnyShowingAdListener when the ShowingAd flag is set on an App
/// entity. GetTrigger collects entities at the moment the flag is added. Filter keeps only those
/// still flagged when the system executes. Execute then loops over each collected entity, each
/// listener entity and each registered listener. The flag carries no value, so listeners receive
/// only the entity.
/// </summary>
public sealed class AnyShowingAdEventSystem : Entitas.ReactiveSystem<AppEntity> {
    private readonly Entitas.IGroup<AppEntity> _listeners;
    private readonly System.Collections.Generic.List<AppEntity> _entityBuffer;
    private readonly System.Collections.Generic.List<IAnyShowingAdListener> _listenerBuffer;

    public AnyShowingAdEventSystem(Contexts contexts) : base(contexts.app) {
        _listeners = contexts.app.GetGroup(AppMatcher.AnyShowingAdListener);
        _entityBuffer = new System.Collections.Generic.List<AppEntity>();
        _listenerBuffer = new System.Collections.Generic.List<IAnyShowingAdListener>();
    }

    protected override Entitas.ICollector<AppEntity> GetTrigger(Entitas.IContext<AppEntity> context) {
        return Entitas.CollectorContextExtension.CreateCollector(context, Entitas.TriggerOnEventMatcherExtension.Added(AppMatcher.ShowingAd));
    }

    protected override bool Filter(AppEntity entity) {
        return entity.isShowingAd;
    }

    protected override void Execute(System.Collections.Generic.List<AppEntity> entities) {
        foreach (var e in entities) {
            // _entityBuffer is refilled from the group here, so listener entities added or
            // destroyed during callbacks don't disturb iteration.
            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer)) {
                // Clearing first matters because the buffer is reused; stale listeners would
                // otherwise be called again.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyShowingAdListener.value);

                foreach (var listener in _listenerBuffer) {
                    listener.OnAnyShowingAd(e);
                }
            }
        }
    }
}
