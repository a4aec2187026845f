using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Sprite and colour of the Image on the same GameObject.
/// </summary>
public class UiBackground : MonoBehaviour
{
    Image _image;

    Image Image
    {
        get { return _image ?? (_image = GetComponent<Image>()); }
    }

    public Sprite Sprite
    {
        get { return Image.sprite; }
        set { Image.sprite = value; }
    }

    public Color Color
    {
        get { return Image.color; }
        set { Image.color = value; }
    }
}
