using Entitas;

/// <summary>
/// Runs the actions queued on app.mainThreadDispatcher, once a frame.
/// </summary>
public class MainThreadDispatcherSystem : IExecuteSystem
{
    readonly Contexts _contexts;

    public MainThreadDispatcherSystem(Contexts contexts)
    {
        _contexts = contexts;
    }

    public void Execute()
    {
        if (_contexts.app.hasMainThreadDispatcher)
            _contexts.app.mainThreadDispatcher.Value.Run();
    }
}
