/*
 * Holds one DateTime in a unique component of the app context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class LastInterstitialComponent : IComponent {

    public System.DateTime Value;
}
