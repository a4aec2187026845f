using System;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// A click reaches the listeners only while the button is enabled.
/// </summary>
public class UiButton : MonoBehaviour, IPointerClickHandler
{
    Action<PointerEventData> _onClick;

    public void AddClickListener(Action<PointerEventData> listener)
    {
        _onClick += listener;
    }

    public void OnPointerClick(PointerEventData eventData)
    {
        if (enabled)
            OnClick(eventData);
    }

    protected virtual void OnClick(PointerEventData eventData)
    {
        _onClick?.Invoke(eventData);
    }
}
