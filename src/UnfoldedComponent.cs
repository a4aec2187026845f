/*
 * Same fields as the fold component minus the success flag, recording an unfold's direction, cells
 * and folds left.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

[Event(EventTarget.Self)]
public sealed class UnfoldedComponent : IComponent
{
    public FoldDirection Direction;
    public Vector2Int    Source;
    public Vector2Int    Previous;
    public int           RemainingFolds;
}
