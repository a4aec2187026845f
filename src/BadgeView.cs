/*
 * Tints a badge image; LevelItemView gives it an offset palette color.
 */
using UnityEngine;
using UnityEngine.UI;

public class BadgeView : MonoBehaviour
{
  [SerializeField] private Image _badgeImage;

  public void SetColor(Color color) => _badgeImage.color = color;
}
