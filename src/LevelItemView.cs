/*
 * Shows one level button tinted from the configured palette, dimmed while locked and pulsing when
 * current. Tapping an unlocked item starts its level and closes the popups.
 */
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;
using UnityEngine.UI;

public class LevelItemView : MonoBehaviour, IPointerClickHandler
{
  [SerializeField] private TextMeshProUGUI _levelText;
  [SerializeField] private Image _backgroundImage;
  [SerializeField] private BadgeView _badge;


  private int _level;
  private bool _isActive;
  private Color _color;
  private Sequence _blinkAnimation;

  public void Setup(int level) {
    _level = level;
    _levelText.text = (level + 1).ToString();
    var contexts = Contexts.sharedInstance;
    // Colors cycle through the palette by index, and the badge is offset by two. E.g. 5 colors and
    // level 7 give background index 2 and badge index 4.
    _color = contexts.config.view.ClassicShapeColors[level % contexts.config.view.ClassicShapeColors.Length];
    _badge.SetColor(contexts.config.view.ClassicShapeColors[(level+2) % contexts.config.view.ClassicShapeColors.Length]);
    _backgroundImage.color = _color;
  }

  public void SetActive(bool isActive) {
    _isActive = isActive;
    if (isActive) {
      _backgroundImage.color = _color;
      _levelText.color = Color.white.SetA(0.8f);
    }
    else {
      _backgroundImage.color = Color.Lerp(_color, Color.black, 0.3f).SetA(0.5f);
      _levelText.color = Color.Lerp(_color, Color.white, 0.5f).SetA(0.5f);
    }
  }

  public void SetStar(bool isActive) => _badge.gameObject.SetActive(isActive);

  public void SetBlink(bool isActive) {
    // Any earlier pulse is killed first so two looping sequences never stack on the same
    // transform.
    _blinkAnimation?.Kill(true);
    if (isActive) {
      // Scales up to 1.1 and back in 0.3 s steps, and -1 repeats the sequence forever.
      _blinkAnimation = DOTween.Sequence()
                               .Append(transform.DOScale(Vector3.one * 1.1f, 0.3f))
                               .Append(transform.DOScale(Vector3.one, 0.3f))
                               .SetLoops(-1);
    }
  }

  public void OnPointerClick(PointerEventData eventData) {
    if (_isActive) {
      var contexts = Contexts.sharedInstance;
      contexts.app.CreateEntity().AddTapticImpactFeedback(ImpactFeedback.Light);
      contexts.input.CreateEntity().AddStartLevel(_level);
      // Raising CloseAllPopups makes LevelSelectorView destroy its entity; the flag is removed
      // again at cleanup.
      contexts.game.isCloseAllPopups = true;
    }
  }
}
