/*
 * Restart button that replays the current level behind a full-screen fade and an interstitial ad,
 * and draws attention after a failure. A listener entity routes the LevelFailed,
 * LevelFailed-removed and LevelComplete events here. A failure fades in a label, opens the
 * NoMoreMoves view and starts an endless wiggle on the button. A win, a removed failure or a
 * restart stops the wiggle and hides the label.
 */
using DG.Tweening;
using UnityEngine;
using UnityEngine.UI;

public class RestartLevelButton : MonoBehaviour, IAnyLevelFailedListener, IAnyLevelFailedRemovedListener, IAnyLevelCompleteListener
{
    [SerializeField] UiImageButton _button;
    [SerializeField] Image _overlaImage;

    Contexts _contexts;
    Sequence _attentionSequence;
    GameEntity _listener;

    [SerializeField] CanvasGroup _restartLabel;


    void Awake()
    {
        _contexts = Contexts.sharedInstance;

        _button.AddClickListener(_ => RestartLevel());

        // The listener entity lives as long as this object. OnDestroy destroys it so that no event
        // reaches a destroyed button.
        _listener = _contexts.game.CreateEntity();
        _listener.AddAnyLevelFailedListener(this);
        _listener.AddAnyLevelFailedRemovedListener(this);
        _listener.AddAnyLevelCompleteListener(this);

        _restartLabel.alpha = 0;
    }


    void OnDestroy()
    {
        _attentionSequence?.Kill();
        _listener.Destroy();
    }


    void RestartLevel()
    {
        // Moved to the last sibling so that the overlay draws above the other children.
        _overlaImage.transform.SetAsLastSibling();
        // Stays disabled until the ad callback runs, so repeated taps cannot start a second
        // restart.
        _button.enabled = false;

        _overlaImage.DOFade(1, 0.4f).OnStepComplete(() => {
            // The restart request is posted only from the ad's callback, after the 0.4 s fade-in.
            AdService.Instance.ShowInterstitial("RestartLevel", () => {
                _contexts.input.CreateEntity().AddStartLevel(_contexts.game.currentLevel.Value);
                _overlaImage.DOFade(0, 0.4f);

                DisableNotification();

                _button.enabled = true;
            });
        });
    }


    public void OnAnyLevelFailed(GameEntity entity)
    {
        _restartLabel.DOFade(1, 0.3f);
        _contexts.game.CreateGameCanvasView("NoMoreMoves");

        // One cycle rotates ±10° twice, returns to 0, then pulses to 1.2 and back. That is 5 × 0.2
        // + 0.2 + 0.3 = 1.5 s, looped forever.
        _attentionSequence = DOTween.Sequence().Append(this._button.transform.DORotate(Vector3.forward * 10, 0.2f)).Append(this._button.transform.DORotate(-Vector3.forward * 10, 0.2f)).
            Append(this._button.transform.DORotate(Vector3.forward * 10, 0.2f)).Append(this._button.transform.DORotate(-Vector3.forward * 10, 0.2f)).
            Append(this._button.transform.DORotate(Vector3.forward * 0, 0.2f)).Append(this._button.transform.DOScale(Vector3.one * 1.2f, 0.2f)).
            Append(this._button.transform.DOScale(Vector3.one, 0.3f)).SetLoops(-1);
    }


    void DisableNotification()
    {
        // Completing the sequence before killing it leaves the button at its end state: rotation 0
        // and scale 1.
        this._attentionSequence?.Kill(true);
        _restartLabel.alpha = 0;
    }


    public void OnAnyLevelComplete(GameEntity entity)
    {
        DisableNotification();
    }


    public void OnAnyLevelFailedRemoved(GameEntity entity)
    {
        DisableNotification();
    }
}
