/*
 * Single integer step Value; listeners on any entity hear each replacement.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique, Event(EventTarget.Any)]
public sealed class TutorialStepComponent : IComponent {

    public int Value;
}
