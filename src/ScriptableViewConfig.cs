/*
 * Asset holding three color palettes edited in the inspector and exposed through IViewConfig; each
 * getter hands out the stored array itself, so callers share it.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "GameKit/Configs/View Config")]
public class ScriptableViewConfig : ScriptableObject, IViewConfig {
    [SerializeField, Header("Shape")]
    Color[] _classicShapeColors;

    [SerializeField]
    Color[] _shapeColors;

    [SerializeField, Header("TileNumbers")]
    Color[] _tileNumberColors;

    public Color[] ClassicShapeColors { get { return _classicShapeColors; } }
    public Color[] ShapeColors { get { return _shapeColors; } }
    public Color[] TileNumberColors { get { return _tileNumberColors; } }
}
