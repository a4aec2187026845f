/*
 * Non-unique app component holding one float, with an any-target event attribute.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Event(EventTarget.Any)]
public sealed class ProgressComponent : IComponent {

    public float Value;
}
