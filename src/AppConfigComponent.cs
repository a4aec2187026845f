/*
 * Unique App component storing an IAppConfig reference, also marked Config.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Config, Unique]
public sealed class AppConfigComponent : IComponent {

    public IAppConfig value;
}
