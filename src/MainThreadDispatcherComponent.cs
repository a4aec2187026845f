/*
 * Unique app component holding the dispatcher whose queued actions MainThreadDispatcherSystem
 * runs.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class MainThreadDispatcherComponent : IComponent {

    public DesperateDevs.Threading.Dispatcher Value;
}
