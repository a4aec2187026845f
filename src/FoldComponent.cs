/*
 * Holds a single fold direction for the entity carrying it.
 */
using Entitas;

public sealed class FoldComponent : IComponent
{
  public FoldDirection Direction;
}
