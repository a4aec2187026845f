/*
 * Holds the app context's single GDPR consent state as one enum value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class GdprComponent : IComponent {

    public GdprConsent Value;
}
