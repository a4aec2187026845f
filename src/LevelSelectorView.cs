/*
 * Modal list of level buttons, one per configured level, styled from the saved highest level:
 * lower levels are unlocked and starred, the highest is unlocked and blinking, later ones are
 * locked. Linking also scrolls toward the player's progress, shows the screen and listens for the
 * close-all flag, which destroys its own entity.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class LevelSelectorView : ModalUnityView, IAnyCloseAllPopupsListener
{
  [SerializeField] private LevelItemView _levelItemPrefab;
  [SerializeField] private Transform _levelItemParent;
  [SerializeField] private ScrollRect _scrollRect;

  private List<LevelItemView> _levelItemViews;
  public override void Link(Contexts contexts, GameEntity entity) {
    base.Link(contexts, entity);
    // Items are built once. Later links refresh their lock, star and blink state.
    if (_levelItemViews == null) {
      _levelItemViews = new List<LevelItemView>();
      for (int i = 0; i < _contexts.game.levelsConfig.Value.Length; i++) {
        var item = Instantiate(_levelItemPrefab, _levelItemParent);
        item.Setup(i);
        item.SetActive(i <= SavegameService.Instance.HighestLevel);
        item.SetStar(i < SavegameService.Instance.HighestLevel);
        item.SetBlink(i == SavegameService.Instance.HighestLevel);
        _levelItemViews.Add(item);
      }
    }
    else {
      // Items are reused by index, so the level count must not exceed the items built on the first
      // link.
      for (int i = 0; i < _contexts.game.levelsConfig.Value.Length; i++) {
        _levelItemViews[i].SetActive(i <= SavegameService.Instance.HighestLevel);
        _levelItemViews[i].SetStar(i < SavegameService.Instance.HighestLevel);
        _levelItemViews[i].SetBlink(i == SavegameService.Instance.HighestLevel);
      }
    }

    // The cast avoids integer division. E.g. highest 5 of 20 levels gives 0.25 and a scroll target
    // of 0.75, since vertical position 1 is the top.
    float progress = (float)SavegameService.Instance.HighestLevel / _contexts.game.levelsConfig.Value.Length;

    DOVirtual.DelayedCall(0.1f, () => _scrollRect.DOVerticalNormalizedPos(1 - progress, 0.5f));
    GetComponent<UiScreen>().Show();
    _linkedEntity.AddAnyCloseAllPopupsListener(this);
  }

  public override void Show(Action<ModalUnityView> onComplete) {
    base.Show(null);
    GetComponent<UiScreen>().Show(_ => onComplete?.Invoke(this));
  }

  /// <summary>
  /// The screen animation runs first, and the base hide or suspend only runs from its callback.
  /// </summary>
  public override void Hide(Action<ModalUnityView> onComplete) => GetComponent<UiScreen>().Hide(_ => base.Hide(onComplete));
  public override void Suspend(Action<ModalUnityView> onComplete) => GetComponent<UiScreen>().Suspend(_ => base.Suspend(onComplete));

  public void OnAnyCloseAllPopups(GameEntity entity) {
    _linkedEntity.isDestroyed = true;
  }
}
