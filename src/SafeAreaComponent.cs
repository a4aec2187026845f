/*
 * Unique app component with four integers named for the screen sides, plus an any-event.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique, Event(EventTarget.Any)]
public sealed class SafeAreaComponent : IComponent {

    public int Top;
    public int Bottom;
    public int Left;
    public int Right;
}
