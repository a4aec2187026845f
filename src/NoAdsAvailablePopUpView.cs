/*
 * Popup that opens as soon as it is linked and closes when its continue button is clicked.
 */
using UnityEngine;

public class NoAdsAvailablePopUpView : PopupView
{
  [SerializeField]
  private UiButton _continueButton;

  public override void Link(Contexts contexts, GameEntity entity) {
    base.Link(contexts, entity);
    Open();
  }

  private void Awake() {
    _continueButton.AddClickListener(_ => Continue());
  }

  private void Continue() {
    Close();
  }
}
