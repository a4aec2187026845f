using UnityEngine;

public static class Vector2IntExtensions
{
    /// <summary>
    /// The unweighted mean of the positions: (0,0) and (3,1) give (1.5, 0.5).
    /// </summary>
    public static Vector2 Average(this Vector2Int[] tiles)
    {
        var sum = Vector2.zero;
        foreach (var tile in tiles)
        {
            sum += tile;
        }

        return sum / tiles.Length;
    }
}
