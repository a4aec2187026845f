/*
 * Serializable level layout: tiles with position, value and hint, plus a bounding rectangle.
 */
using System;
using UnityEngine;
using UnityEngine.Serialization;
[Serializable]
public class LevelData
{
	public TileData[] Tiles;
    public RectInt Bounds;
}

[Serializable]
public class TileData
{
	public Vector2Int Position;
	public int Value;
    public int Hint;
}
