/*
 * Unique config-context component holding the IServiceConfig in use.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Config, Unique]
public sealed class ServiceConfigComponent : IComponent {

    public IServiceConfig value;
}
