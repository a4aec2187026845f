/*
 * Carries an unfold distance; entities holding it are destroyed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Cleanup(CleanupMode.DestroyEntity)]
public sealed class UnfoldingComponent : IComponent
{
  public int Distance;
}
