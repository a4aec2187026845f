using TMPro;
using UnityEngine;

/// <summary>
/// Undo button. A click asks UndoSystem to take back the newest fold; the label shows the undos left.
/// </summary>
public class UndoButton : MonoBehaviour, IAnyUndoCountListener
{
    [SerializeField] UiImageButton _button;
    [SerializeField] TextMeshProUGUI _countLabel;

    Contexts _contexts;
    GameEntity _listener;


    void Awake()
    {
        _contexts = Contexts.sharedInstance;

        _button.AddClickListener(_ => _contexts.input.CreateEntity().isUndo = true);

        _listener = _contexts.game.CreateEntity();
        _listener.AddAnyUndoCountListener(this);
        if (_contexts.game.hasUndoCount)
            OnAnyUndoCount(_contexts.game.undoCountEntity, _contexts.game.undoCount.Value);
    }


    void OnDestroy()
    {
        _listener.Destroy();
    }


    public void OnAnyUndoCount(GameEntity entity, int value)
    {
        _countLabel.text = value.ToString();
    }
}
