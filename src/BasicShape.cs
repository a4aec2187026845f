using UnityEngine;

/// <summary>
/// A shape ShapeProvider may pick, with its pick weight and the most folds it may get.
/// </summary>
public class BasicShape
{
  public float Weight;
  public Vector2Int[] StartPositions;
  public int MaxFolds;
}
