using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;

/// <summary>
/// A short example of ShapeProvider: shapes made from a few basic shapes, each drawn as a grid of
/// '#' (top row first).
/// </summary>
public static class ShapesCommand
{
    public static readonly BasicShape[] BasicShapes =
    {
        new BasicShape { Weight = 1f, StartPositions = new[] { new Vector2Int(0, 0) }, MaxFolds = 3 },
        new BasicShape { Weight = 2f, StartPositions = new[] { new Vector2Int(0, 0), new Vector2Int(1, 0) }, MaxFolds = 2 },
        new BasicShape { Weight = 1f, StartPositions = new[] { new Vector2Int(0, 0), new Vector2Int(0, 1), new Vector2Int(1, 0) }, MaxFolds = 2 },
    };

    public static void Print(int count, int seed, TextWriter output)
    {
        Random.InitState(seed);
        output.WriteLine($"seed {seed}");
        var shapes = new ShapeProvider(BasicShapes).GetShapes(count);
        // An empty 8x8 board, to show how often each shape could still fold from its middle.
        var board = new Level(new Vector2Int(7, 7));
        for (int i = 0; i < shapes.Length; i++)
        {
            var tiles = shapes[i].TilesInWorldSpace;
            output.WriteLine($"shape {i + 1}: {tiles.Length} tiles");
            output.Write(Draw(tiles));
            shapes[i].Position = new Vector2Int(3, 3);
            var folds = shapes[i].GetFoldableDirections(board).Select(pair => $"{pair.Key} {pair.Value}");
            output.WriteLine("  folds left at (3, 3) on an empty 8x8 board: " + string.Join(", ", folds));
        }
    }

    public static string Draw(Vector2Int[] tiles)
    {
        int minX = tiles.Min(t => t.x), maxX = tiles.Max(t => t.x);
        int minY = tiles.Min(t => t.y), maxY = tiles.Max(t => t.y);
        var text = new StringBuilder();
        for (int y = maxY; y >= minY; y--)
        {
            text.Append("  ");
            for (int x = minX; x <= maxX; x++)
                text.Append(tiles.Contains(new Vector2Int(x, y)) ? '#' : '.');
            text.AppendLine();
        }

        return text.ToString();
    }
}
