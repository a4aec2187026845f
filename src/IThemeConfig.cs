/*
 * Supplies one sprite and three colors, read-only, grouped under the AsyncLoading prefix.
 */
using UnityEngine;

public interface IThemeConfig
{
    Sprite AsyncLoadingBackgroundSprite { get; }
    Color AsyncLoadingBackgroundColor { get; }
    Color AsyncLoadingInnerColor { get; }
    Color AsyncLoadingOuterColor { get; }
}
