/*
 * Non-unique app component holding one integer, so several entities can carry one.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App]
public sealed class SceneBuildIndexComponent : IComponent {

    public int Value;
}
