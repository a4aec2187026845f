/*
 * Tests Shape and ShapeProvider directly, without a running game: how a fold doubles a shape,
 * which way GetShapes folds long shapes, how far GetFoldableDirections reaches on a Level grid,
 * and GetRandomWeightedIndex. Tests that draw random numbers seed UnityEngine.Random first, so the
 * same results come out on every run.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

/// <summary>Shape folds, ShapeProvider's direction choice, the foldable counts and the weighted pick.</summary>
public class ShapeTests
{
    static Vector2Int V(int x, int y) => new Vector2Int(x, y);

    /// <summary>
    /// Sorting offsets from Position by x, then y lets tile order and placement drop out of
    /// comparisons.
    /// </summary>
    static Vector2Int[] Local(Shape shape) =>
        shape.TilesInWorldSpace.Select(t => t - shape.Position).OrderBy(t => t.x).ThenBy(t => t.y).ToArray();

    [Fact]
    public void Fold_DoublesAndMirrorsBesideOutermost()
    {
        var shape = new Shape(new[] { V(0, 0), V(1, 0), V(0, 1) });
        shape.Fold(FoldDirection.YNeg);
        // The mirror lands below the lowest row, mapping y to -1 - y: (0,0) goes to (0,-1), (0,1)
        // to (0,-2) and (1,0) to (1,-1).
        Assert.Equal(new[] { V(0, -2), V(0, -1), V(0, 0), V(0, 1), V(1, -1), V(1, 0) }, Local(shape));
    }

    [Fact]
    public void GetShapes_WideShapeFoldsOnlyAcross()
    {
        UnityEngine.Random.InitState(3);
        var row = new BasicShape { Weight = 1f, StartPositions = Enumerable.Range(0, 6).Select(x => V(x, 0)).ToArray(), MaxFolds = 1 };
        var shapes = new ShapeProvider(new[] { row }).GetShapes(20);
        Assert.True(shapes.Count(s => s.TilesInWorldSpace.Length == 12) >= 19);
        // Past the threshold along its length, a fold is across it: two rows of six, never one of twelve.
        Assert.All(shapes.Where(s => s.TilesInWorldSpace.Length == 12), s =>
            Assert.Equal(new[] { 1, 5 }, new[] { s.Bounds.width, s.Bounds.height }.OrderBy(n => n)));
    }

    [Fact]
    public void GetShapes_PastBothThresholdsNeverFolds()
    {
        UnityEngine.Random.InitState(3);
        // These two tiles lie five apart on both axes, so despite MaxFolds 3 every shape keeps its
        // two tiles.
        var diagonal = new BasicShape { Weight = 1f, StartPositions = new[] { V(0, 0), V(5, 5) }, MaxFolds = 3 };
        var shapes = new ShapeProvider(new[] { diagonal }).GetShapes(10);
        Assert.All(shapes, s => Assert.Equal(2, s.TilesInWorldSpace.Length));
    }

    [Fact]
    public void GetFoldableDirections_CountsUntilEdgeOrNumber()
    {
        // On a 7x7 grid with a number at (4,6), a single tile at (3,6) is counted per direction.
        var level = new Level(V(7, 7));
        level.LevelGrid[4, 6] = 1;
        var shape = new Shape(new[] { V(0, 0) }) { Position = V(3, 6) };
        var counts = shape.GetFoldableDirections(level);
        var expected = new Dictionary<FoldDirection, int>
        {
            [FoldDirection.X] = 0, // a number beside it
            [FoldDirection.XNeg] = 2, // 3 -> 2..3 -> 0..3, then past 0
            [FoldDirection.Y] = 1, // 6 -> 6..7, then past the top
            [FoldDirection.YNeg] = 2,
        };
        // YNeg counts the same way as XNeg: 6 to 5..6 to 3..6, and the next doubling would reach
        // -1.
        Assert.Equal(expected, counts);
    }

    [Fact]
    public void WeightedPick_FollowsWeights()
    {
        UnityEngine.Random.InitState(11);
        var picks = Enumerable.Range(0, 4000).Select(_ => new[] { 1f, 3f }.GetRandomWeightedIndex()).ToArray();
        // Weights 1 and 3 should give index 1 about 3/4 of the time, so 0.75 within ±0.03 over
        // 4000 picks.
        Assert.InRange(picks.Count(i => i == 1) / 4000.0, 0.72, 0.78);
        // Zero-weight entries are never picked.
        Assert.All(Enumerable.Range(0, 200), _ => Assert.Equal(1, new[] { 0f, 2f, 0f }.GetRandomWeightedIndex()));
    }
}
