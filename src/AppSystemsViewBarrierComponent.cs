/*
 * Unique app component storing a further Entitas Systems instance as Value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class AppSystemsViewBarrierComponent : IComponent {

    public Entitas.Systems Value;
}
