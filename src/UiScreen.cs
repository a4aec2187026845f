using System;
using DG.Tweening;
using UnityEngine;

/// <summary>
/// A screen that fades its CanvasGroup in and out, if it has one, and is inactive while not shown.
/// Callbacks run once the fade is done.
/// </summary>
public class UiScreen : MonoBehaviour
{
    [SerializeField]
    float _fadeDuration = 0.3f;

    CanvasGroup _canvasGroup;
    Tween _fade;
    bool _isShown;

    CanvasGroup CanvasGroup
    {
        get { return _canvasGroup ?? (_canvasGroup = GetComponent<CanvasGroup>()); }
    }

    public void Show()
    {
        Show(null);
    }

    public void Show(Action<UiScreen> onComplete)
    {
        // A screen that is not up yet starts its fade from transparent.
        if (!_isShown && CanvasGroup != null)
            CanvasGroup.alpha = 0f;

        _isShown = true;
        gameObject.SetActive(true);
        Fade(1f, () => onComplete?.Invoke(this));
    }

    public void Hide(Action<UiScreen> onComplete)
    {
        FadeOut(onComplete);
    }

    public void Suspend(Action<UiScreen> onComplete)
    {
        FadeOut(onComplete);
    }

    void FadeOut(Action<UiScreen> onComplete)
    {
        _isShown = false;
        Fade(0f, () =>
        {
            gameObject.SetActive(false);
            onComplete?.Invoke(this);
        });
    }

    void Fade(float alpha, Action onComplete)
    {
        // A newer fade replaces the running one, whose callback is dropped.
        _fade?.Kill();
        _fade = null;
        if (CanvasGroup == null)
        {
            onComplete();
            return;
        }

        _fade = CanvasGroup.DOFade(alpha, _fadeDuration).OnComplete(() => onComplete());
    }
}
