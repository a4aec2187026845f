/*
 * Input-context component with an integer value; listeners anywhere are notified when it is set.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Input]
[Event(EventTarget.Any)]
public class StartLevelComponent : IComponent {

    public int Value;
}
