/*
 * Shows a looping finger-pointer animation for the current tutorial step and toggles a level
 * object in response to game-context events. Awake creates its own event entity and registers this
 * view on it for tutorial, tutorial-step, current-level and level-complete events. After
 * registering, it replays any of that state that already exists, so the view starts in sync. Each
 * handler kills the running tween before acting, so at most one finger tween runs at a time.
 */
using UnityEngine;
using DG.Tweening;

public class TutorialView : MonoBehaviour, IAnyTutorialListener, IAnyTutorialRemovedListener, IAnyTutorialStepListener, IAnyCurrentLevelListener, IAnyLevelCompleteListener {
    /// <summary>
    /// The current looping finger tween; it is null until the first step is shown.
    /// </summary>
    Tween _fingerMove;
    Contexts _contexts;
    GameEntity _eventEntity;

    [SerializeField] GameObject _finger;
    [SerializeField] GameObject _level;

    void Awake()
    {
        _contexts = Contexts.sharedInstance;
        // The listeners are attached to this entity, which OnDestroy destroys.
        _eventEntity = _contexts.game.CreateEntity();
        _eventEntity.AddAnyTutorialListener(this);
        // Apply the tutorial state that already exists when the view wakes.
        if (_contexts.game.isTutorial)
            OnAnyTutorial(_contexts.game.tutorialEntity);

        _eventEntity.AddAnyTutorialRemovedListener(this);
        _eventEntity.AddAnyTutorialStepListener(this);
        if (_contexts.game.hasTutorialStep)
            OnAnyTutorialStep(_contexts.game.tutorialStepEntity, _contexts.game.tutorialStep.Value);

        _eventEntity.AddAnyCurrentLevelListener(this);
        if (_contexts.game.hasCurrentLevel)
            OnAnyCurrentLevel(_contexts.game.currentLevelEntity, _contexts.game.currentLevel.Value);
        _eventEntity.AddAnyLevelCompleteListener(this);
    }

    void OnDestroy()
    {
        // Kill the tween first so its endless loop does not keep driving a destroyed transform.
        _fingerMove?.Kill();
        _eventEntity.Destroy();
    }

    public void OnAnyTutorial(GameEntity entity)
    {
        _fingerMove?.Kill();
        // The finger is shown first, then the step replay below may hide it again when the current
        // level does not match the step.
        _finger.SetActive(true);
        if (_contexts.game.hasTutorialStep)
            OnAnyTutorialStep(_contexts.game.tutorialEntity, _contexts.game.tutorialStep.Value);
    }

    public void OnAnyTutorialRemoved(GameEntity entity)
    {
        _fingerMove?.Kill();
        _finger.SetActive(false);
    }

    public void OnAnyTutorialStep(GameEntity entity, int value)
    {
        _fingerMove?.Kill();
        // Each case resets the start position, starts an endless one-second move on one axis, and
        // shows the finger only on that step's level. For example, step 2 starts at x=4, slides to
        // x=2, and is visible only on level 1. Values outside 0 to 4 leave the finger unanimated
        // where it is.
        switch (value)
        {
            case  0:
                _finger.transform.localPosition = new Vector3(0, 0, 0);
                // SetLoops(-1) repeats forever, snapping back to x=0 and sliding to x=2 each
                // second.
                _fingerMove = _finger.transform.DOLocalMoveX(2, 1).SetLoops(-1).Play();
                _finger.SetActive(_contexts.game.currentLevel.Value == 0);
                break;
            case  1:
                _finger.transform.localPosition = new Vector3(0, 0, 0);
                _fingerMove = _finger.transform.DOLocalMoveX(1, 1).SetLoops(-1).Play();
                _finger.SetActive(_contexts.game.currentLevel.Value == 1);
                break;
            case  2:
                _finger.transform.localPosition = new Vector3(4, 0, 0);
                _fingerMove = _finger.transform.DOLocalMoveX(2, 1).SetLoops(-1).Play();
                _finger.SetActive(_contexts.game.currentLevel.Value == 1);
                break;
            case  3:
                _finger.transform.localPosition = new Vector3(0, 1, 0);
                _fingerMove = _finger.transform.DOLocalMoveX(2, 1).SetLoops(-1).Play();
                _finger.SetActive(_contexts.game.currentLevel.Value == 2);
                break;
            case  4:
                _finger.transform.localPosition = new Vector3(2, 2, 0);
                // This step moves vertically, from y=2 down to y=0.
                _fingerMove = _finger.transform.DOLocalMoveY(0, 1).SetLoops(-1).Play();
                _finger.SetActive(_contexts.game.currentLevel.Value == 2);
                break;
        }
    }

    public void OnAnyCurrentLevel(GameEntity entity, int value)
    {
        // Any level start shows the level object; the level value itself is not used.
        _level.SetActive(true);
    }

    public void OnAnyLevelComplete(GameEntity entity)
    {
        _level.SetActive(false);
    }
}
