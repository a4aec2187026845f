/*
 * Field-less component whose Event attribute targets the owning entity itself.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Event(EventTarget.Self)]
public sealed class Position3Component : IComponent {
}
