/*
 * Unique array of all level definitions, indexed by level number starting at 0.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class LevelsConfigComponent : IComponent
{
    public LevelData[] Value;
}
