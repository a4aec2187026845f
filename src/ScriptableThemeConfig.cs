/*
 * A ScriptableObject asset, created from the editor's asset menu, that implements IThemeConfig by
 * returning its serialized fields unchanged. The four values are edited in the inspector under one
 * header, and code reads them only through getters that have no setters.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "GameKit/Configs/Theme Config")]
public class ScriptableThemeConfig : ScriptableObject, IThemeConfig {

    [SerializeField, Header("Async Loading")]
    Sprite _asyncLoadingBackgroundSprite;

    [SerializeField]
    Color _asyncLoadingBackgroundColor;

    [SerializeField]
    Color _asyncLoadingInnerColor;

    [SerializeField]
    Color _asyncLoadingOuterColor;

    public Sprite AsyncLoadingBackgroundSprite { get { return _asyncLoadingBackgroundSprite; } }
    public Color AsyncLoadingBackgroundColor { get { return _asyncLoadingBackgroundColor; } }
    public Color AsyncLoadingInnerColor { get { return _asyncLoadingInnerColor; } }
    public Color AsyncLoadingOuterColor { get { return _asyncLoadingOuterColor; } }
}
