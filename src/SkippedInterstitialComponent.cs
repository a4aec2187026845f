/*
 * Single app-context holder of an integer Value, kept on at most one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class SkippedInterstitialComponent : IComponent {

    public int Value;
}
