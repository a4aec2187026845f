/*
 * Unique app component holding one Entitas Systems instance in Value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class AppSystemsAfterEventsBarrierComponent : IComponent {

    public Entitas.Systems Value;
}
