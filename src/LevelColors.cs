/*
 * Serialized colour pair in which only Start is stored. Solve is worked out halfway to black, so
 * (1, 0.6, 0.2, 1) gives (0.5, 0.3, 0.1, 1).
 */
using System;
using UnityEngine;

[Serializable]
public class LevelColors
{
    public Color Start;
    public Color Solve => Color.Lerp(Start, Color.black, 0.5f);
}
