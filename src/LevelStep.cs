/*
 * Read-only record of one move: its source cell, its cells and its fold direction. The tiles array
 * is kept as passed in, so its elements can still change.
 */
using UnityEngine;

public struct LevelStep
{
    public Vector2Int Source { get; }
    public Vector2Int[] Tiles { get; }
    public FoldDirection Direction { get; }
    
    public LevelStep(Vector2Int source, Vector2Int[] tiles, FoldDirection direction)
    {
        Source = source;
        Tiles = tiles;
        Direction = direction;
    }
}
