/*
 * On click, creates a game canvas view entity named "SettingsScreen" through the cached shared
 * contexts.
 */
using UnityEngine;

public class OpenSettingsButton : MonoBehaviour
{
  [SerializeField]
  private UiButton _button;
  private Contexts _contexts;

  private void Awake() {
    _contexts = Contexts.sharedInstance;
    _button.AddClickListener(_ => OpenSettingsMenu());
  }

  private void OpenSettingsMenu() {
    _contexts.game.CreateGameCanvasView("SettingsScreen");
  }
}
