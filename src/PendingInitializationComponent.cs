/*
 * Non-unique app component holding one untyped object value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App]
public sealed class PendingInitializationComponent : IComponent {

    public object Value;
}
