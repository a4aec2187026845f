/*
 * 2D rotation helpers, plus rounding to whole-number grid coordinates.
 */
using UnityEngine;

public static class Vector2Extensions
{
    /// <summary>
    /// Quarter turn counterclockwise: (1, 0) becomes (0, 1).
    /// </summary>
    public static Vector2 RotateCCW(this Vector2 v)
    {
        return new Vector2(-v.y, v.x);
    }

    /// <summary>
    /// Quarter turn clockwise: (1, 0) becomes (0, −1).
    /// </summary>
    public static Vector2 RotateCW(this Vector2 v)
    {
        return new Vector2(v.y, -v.x);
    }

    /// <summary>
    /// Positive degrees turn counterclockwise, and v is a copy, so the caller's vector does not
    /// change. At 90°, cos is only close to 0, so (1, 0) gives about (0, 1) rather than exactly (0,
    /// 1).
    /// </summary>
    public static Vector2 Rotate(this Vector2 v, float degrees) {
        float s = Mathf.Sin(degrees * Mathf.Deg2Rad);
        float c = Mathf.Cos(degrees * Mathf.Deg2Rad);
        
        // The original components are saved because x is overwritten before y is computed.
        float tx = v.x;
        float ty = v.y;
        v.x = (c * tx) - (s * ty);
        v.y = (s * tx) + (c * ty);
        
        return v;
    }

    public static Vector2Int ToVector2Int(this Vector2 v)
    {
        // Rounds each axis to the nearest whole number; halves go to the even one.
        return new Vector2Int(Mathf.RoundToInt(v.x), Mathf.RoundToInt(v.y));
    }
}
