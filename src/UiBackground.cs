using UnityEngine;

/// <summary>
/// Sprite and colour of the Image on the same GameObject.
/// </summary>
public class UiBackground : UiImage
{
    public Sprite Sprite
    {
        get { return Image.sprite; }
        set { Image.sprite = value; }
    }
}
