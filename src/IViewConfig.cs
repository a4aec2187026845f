/*
 * Read-only config exposing three arrays of colors.
 */
using UnityEngine;

public interface IViewConfig
{
    Color[] ClassicShapeColors { get; }
    Color[] ShapeColors { get; }
    Color[] TileNumberColors { get; }
}
