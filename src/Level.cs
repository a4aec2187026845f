using UnityEngine;

/// <summary>
/// A board for ShapeProvider: Bounds is the highest cell index on each axis, LevelGrid holds each
/// cell's number.
/// </summary>
public class Level
{
  public Vector2Int Bounds { get; }
  public int[,] LevelGrid { get; }

  public Level(Vector2Int bounds) {
    Bounds = bounds;
    LevelGrid = new int[bounds.x + 1, bounds.y + 1];
  }
}
