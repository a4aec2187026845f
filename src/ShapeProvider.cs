/*
 * Builds random puzzle shapes as sets of grid cells. ShapeProvider draws a weighted basic shape,
 * rotates it and folds it up to its limit. Each fold mirrors every cell past the shape's edge,
 * doubling the cell count. Shape keeps local cells, a position offsetting them into world space,
 * bounds and the pre-fold start cells. It can also count how often it could fold each way within a
 * level.
 */
using System;
using System.Linq;
using UnityEngine;

public class Shape
{
  private Vector2Int _position;
  private Vector2 _localCenterOfMass;
  private Vector2Int[] _tiles;
  private readonly FoldDirection[] _foldDirections;

  public Vector2Int Position {
    get => _position;
    set => SetWorldPos(value);
  }

  public RectInt Bounds { get; private set; }

  public Vector2 CenterOfMass => _localCenterOfMass + Position;

  public Vector2Int[] TilesInWorldSpace { get; private set; }

  public Vector2Int[] StartTiles { get; private set; }

  public Vector2Int[] StartTilesInWorldSpace {
    get {
      var result = new Vector2Int[StartTiles.Length];
      for (int i = 0; i < StartTiles.Length; i++) {
        result[i] = StartTiles[i] + Position;
      }

      return result;
    }
  }

  public Shape(Vector2Int[] tiles) {
    _tiles = tiles;
    // The world array must exist before UpdateTiles, because setting Position writes into it.
    TilesInWorldSpace = new Vector2Int[_tiles.Length];
    UpdateTiles();

    _foldDirections = (FoldDirection[]) Enum.GetValues(typeof(FoldDirection));
  }

  private void UpdateTiles() {
    _localCenterOfMass = _tiles.Average();

    // CenterOfMass adds the current Position, which is still zero on construction, and the setter
    // then fills the world cells.
    Position = CenterOfMass.ToVector2Int();

    int minX = _tiles.Min(x => x.x);
    int minY = _tiles.Min(x => x.y);
    // Width and height are coordinate spans, not cell counts: cells at x 0 to 2 give width 2.
    int width = _tiles.Max(x => x.x) - minX;
    int height = _tiles.Max(x => x.y) - minY;
    Bounds = new RectInt(minX, minY, width, height);

    StartTiles = _tiles.ToArray();
  }

  /// <summary>
  /// StartTiles come from the source, but Position is recomputed from the cells.
  /// </summary>
  public Shape(Shape copy) : this(copy._tiles.ToArray()) => StartTiles = copy.StartTiles.ToArray();

  private void SetWorldPos(Vector2Int value) {
    _position = value;
    for (int i = 0; i < TilesInWorldSpace.Length; i++) {
      TilesInWorldSpace[i] = _tiles[i] + value;
    }
  }

  public void Fold(FoldDirection direction) {
    var tiles = _tiles.ToList();
    int mirrorAxis = Math.Abs((int) direction) - 1;
    int mirrorSign = Math.Sign((int) direction);
    // The mirror line sits past the extreme cell in the fold direction, and each cell maps to 2m -
    // c + sign. E.g. x cells 0 and 1 folded with +1 give m = 1 and new cells 3 and 2; with -1, m =
    // 0 and new cells -1 and -2.
    var mirrorPosition = tiles.OrderByDescending(t => t[mirrorAxis] * mirrorSign).First()[mirrorAxis];
    foreach (var v in tiles.ToArray()) {
      Vector2Int mirrorTile = v;
      mirrorTile[mirrorAxis] = 2 * mirrorPosition - mirrorTile[mirrorAxis] + mirrorSign;
      tiles.Add(mirrorTile);
    }

    _tiles = tiles.ToArray();
    TilesInWorldSpace = new Vector2Int[_tiles.Length];

    SetWorldPos(Position);

    int minX = _tiles.Min(x => x.x);
    int minY = _tiles.Min(x => x.y);
    int width = _tiles.Max(x => x.x) - minX;
    int height = _tiles.Max(x => x.y) - minY;
    Bounds = new RectInt(minX, minY, width, height);
  }

  /// <summary>
  /// Repeats the same mirroring on a copy of the world cells. It returns how many folds completed
  /// before a new cell goes negative, exceeds level.Bounds.x or .y (equal passes), or lands on a
  /// grid value above zero.
  /// </summary>
  private int FoldCountInDirection(Level level, FoldDirection direction) {
    var tiles = TilesInWorldSpace.ToList();

    int i = 0;
    while (true) {
      int mirrorAxis = Math.Abs((int)direction) - 1;
      int mirrorSign = Math.Sign((int)direction);
      var mirrorTile = tiles.OrderByDescending(t => t[mirrorAxis] * mirrorSign).First();
      var mirrorPosition = mirrorTile[mirrorAxis];
      foreach (var v in tiles.ToArray()) {
        Vector2Int mirrorPoint = v;
        mirrorPoint[mirrorAxis] = 2 * mirrorPosition - mirrorPoint[mirrorAxis] + mirrorSign;
        tiles.Add(mirrorPoint);
        if (mirrorPoint.x < 0 || mirrorPoint.y < 0) {
          return i;
        }

        if (mirrorPoint.x > level.Bounds.x) {
          return i;
        }

        if (mirrorPoint.y > level.Bounds.y) {
          return i;
        }

        if (level.LevelGrid[mirrorPoint.x, mirrorPoint.y] > 0) {
          return i;
        }
      }

      i++;
    }
  }

  public System.Collections.Generic.Dictionary<FoldDirection, int> GetFoldableDirections(Level level) {
    var result = new System.Collections.Generic.Dictionary<FoldDirection, int>();
    foreach (var direction in _foldDirections) {
      result.Add(direction, FoldCountInDirection(level, direction));
    }

    return result;
  }

  public void Rotate(int rotations) {
    for (int i = 0; i < rotations; i++) {
      for (int index = 0; index < _tiles.Length; index++) {
        Vector2Int tile = _tiles[index];
        // Each step turns the cells a quarter clockwise (x right, y up), e.g. (1,2) with height 2
        // becomes (2,1). Bounds refresh only after all turns, so every turn uses the earlier
        // height.
        _tiles[index] = new Vector2Int(tile.y, -tile.x + Bounds.height);
      }
    }

    UpdateTiles();
  }
}

public class ShapeProvider
{
  private readonly BasicShape[] _basicShapes;

  private readonly Vector2Int _thresholdSize = new Vector2Int(4, 4);
  private readonly FoldDirection[] _foldDirections;

  private int _minFolds;

  public ShapeProvider(BasicShape[] basicShapes) {
    _basicShapes = basicShapes;
    _foldDirections = (FoldDirection[]) Enum.GetValues(typeof(FoldDirection));
  }

  /// <summary>
  /// _minFolds restarts at 0 for each call; once one shape is drawn with zero folds, later shapes
  /// in the batch ask for at least one.
  /// </summary>
  public Shape[] GetShapes(int amount) {
    _minFolds = 0;
    var result = new Shape[amount];
    var probabilities = _basicShapes.Select(x => x.Weight).ToArray();
    for (int i = 0; i < amount; i++) {
      var shapeType = _basicShapes[probabilities.GetRandomWeightedIndex()];
      var shape = new Shape(shapeType.StartPositions);
      shape.Rotate(UnityEngine.Random.Range(0, 5));
      // The integer upper bound is exclusive, hence the +1 to allow MaxFolds folds.
      int folds = UnityEngine.Random.Range(_minFolds, shapeType.MaxFolds + 1);
      if (folds == 0) {
        _minFolds = 1;
      }

      for (int j = 0; j < folds; j++) {
        var direction = GetFoldDirection(shape);
        // When no direction is allowed, folding stops early, so a shape can get fewer folds than
        // drawn.
        if (direction == null) {
          break;
        }

        shape.Fold(direction.Value);
      }

      result[i] = shape;
    }

    return result;
  }

  /// <summary>
  /// Width above 4 allows only Y or YNeg, height above 4 only XNeg or X, and both together block
  /// folding. Otherwise any direction is picked uniformly.
  /// </summary>
  private FoldDirection? GetFoldDirection(Shape shape) {
    if (shape.Bounds.width > _thresholdSize.x) {
      return shape.Bounds.height > _thresholdSize.y ? (FoldDirection?) null : UnityEngine.Random.Range(0, 2) == 0 ? FoldDirection.Y : FoldDirection.YNeg;
    }

    if (shape.Bounds.height > _thresholdSize.y) {
      return UnityEngine.Random.Range(0, 2) == 0 ? FoldDirection.XNeg : FoldDirection.X;
    }

    return _foldDirections[UnityEngine.Random.Range(0, _foldDirections.Length)];
  }
}
