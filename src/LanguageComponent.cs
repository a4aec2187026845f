/*
 * Holds one string in a unique component of the app context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class LanguageComponent : IComponent {

    public string Value;
}
