using System;

/// <summary>
/// A view on the modal stack: shown on top, suspended while another modal covers it, hidden
/// before its GameObject goes.
/// </summary>
public class ModalUnityView : UnityView
{
    public virtual void Show(Action<ModalUnityView> onComplete)
    {
        gameObject.SetActive(true);
        onComplete?.Invoke(this);
    }

    public virtual void Hide(Action<ModalUnityView> onComplete)
    {
        gameObject.SetActive(false);
        onComplete?.Invoke(this);
    }

    public virtual void Suspend(Action<ModalUnityView> onComplete)
    {
        gameObject.SetActive(false);
        onComplete?.Invoke(this);
    }

    public override void OnDestroyed(GameEntity entity)
    {
        Hide(_ => base.OnDestroyed(entity));
    }
}
