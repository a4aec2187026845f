/*
 * Entitas component storing a fold's result; Self events notify only listeners on the same entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;
using UnityEngine;

[Event(EventTarget.Self)]
public sealed class FoldedComponent : IComponent
{
    public bool Success;
    public FoldDirection Direction;
    public Vector2Int Source;
    public Vector2Int Previous;
    public int RemainingFolds;
}
