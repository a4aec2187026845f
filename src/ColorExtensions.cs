/*
 * Each method returns a copy of a Color with one channel (red, green, blue or alpha) replaced.
 * Color is a struct, so the value passed in keeps its old channel.
 */
using UnityEngine;

public static class ColorExtensions
{
    public static Color SetR(this Color c, float r)
    {
        return new Color(r, c.g, c.b, c.a);
    }

    public static Color SetG(this Color c, float g)
    {
        return new Color(c.r, g, c.b, c.a);
    }

    public static Color SetB(this Color c, float b)
    {
        return new Color(c.r, c.g, b, c.a);
    }

    public static Color SetA(this Color c, float a)
    {
        return new Color(c.r, c.g, c.b, a);
    }
}
