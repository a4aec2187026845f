using System;
using UnityEngine;

/// <summary>
/// Themeable views on the same GameObject listen here for a new theme.
/// </summary>
public class UiElement : MonoBehaviour
{
    public event Action<IThemeConfig> OnThemeChanged;
}
