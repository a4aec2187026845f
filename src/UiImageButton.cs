using DG.Tweening;
using UnityEngine.EventSystems;
using UnityEngine.UI;

/// <summary>
/// A button drawn by the Image on its GameObject, which dims briefly on a click.
/// </summary>
public class UiImageButton : UiButton
{
    Image _image;
    Sequence _flash;

    Image Image
    {
        get { return _image ?? (_image = GetComponent<Image>()); }
    }

    protected override void OnClick(PointerEventData eventData)
    {
        // Completing the previous flash first restores the resting alpha before it is read.
        _flash?.Kill(true);
        var alpha = Image.color.a;
        _flash = DOTween.Sequence()
                        .Append(Image.DOFade(alpha * 0.6f, 0.08f))
                        .Append(Image.DOFade(alpha, 0.08f));
        base.OnClick(eventData);
    }
}
