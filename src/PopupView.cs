/*
 * Base for popups. Open fades the canvas group in while the panel overshoots to 1.1 and settles
 * back. Close fades and shrinks the panel, then destroys the linked entity.
 */
using DG.Tweening;
using UnityEngine;

public abstract class PopupView : UnityView
{
    [SerializeField]
    CanvasGroup _canvasGroup;

    [SerializeField]
    Transform _popUpTransform;

    protected void Open()
    {
        _canvasGroup.alpha = 0;
        _canvasGroup.DOFade(1, 0.6f);
        _popUpTransform.localScale = Vector3.one;
        // The return to scale 1 is chained to the end of the first 0.1 s tween.
        _popUpTransform.DOScale(Vector2.one * 1.1f, 0.1f).OnStepComplete(() => {_popUpTransform.DOScale(Vector2.one, 0.2f);});
    }

    protected void Close()
    {
        _canvasGroup.DOFade(0, 0.2f);
        // Once the 0.2 s shrink ends, the scale is reset before the entity is marked as destroyed.
        _popUpTransform.DOScale(Vector2.one * 0.8f, 0.2f).OnComplete(() => {
            _popUpTransform.localScale = Vector3.one;
            _linkedEntity.isDestroyed = true;
        });
    }
}
