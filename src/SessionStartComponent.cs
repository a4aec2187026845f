/*
 * Unique app component holding a single DateTime value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class SessionStartComponent : IComponent {

    public System.DateTime Value;
}
