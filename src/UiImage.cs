using UnityEngine;
using UnityEngine.UI;

/// <summary>
/// Colour of the Image on the same GameObject.
/// </summary>
public class UiImage : MonoBehaviour
{
    Image _image;

    protected Image Image
    {
        get { return _image ?? (_image = GetComponent<Image>()); }
    }

    public Color Color
    {
        get { return Image.color; }
        set { Image.color = value; }
    }
}
