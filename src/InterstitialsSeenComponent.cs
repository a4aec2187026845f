/*
 * Holds one integer in a unique component of the app context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class InterstitialsSeenComponent : IComponent {

    public int Value;
}
