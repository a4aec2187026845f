/*
 * Drives one board cell's visuals from its game entity. Link registers this view for every event
 * it handles, then draws the number, fill colour and hint from the entity's current state. Fold
 * and unfold events play staggered DOTween scale or shake animations. When an animation ends it
 * clears the Folded or Unfolded component, and each new animation kills the running one. A
 * finished swipe on the cell becomes a Fold component in the dominant direction.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using TMPro;
using UnityEngine;
using UnityEngine.EventSystems;

/// <summary>
/// One board cell: shows its number, fill, hint and whether its number still has room, plays the
/// fold animations and turns a swipe into a Fold request.
/// </summary>
public class TileView : UnityView, IEndDragHandler, ITileListener, ITileFilledListener, ITileFilledRemovedListener,
    ITileCompleteListener, ITileHintIndexListener, ITileHintIndexRemovedListener, IFoldedListener, IUnfoldedListener,
    IGridPositionListener, IAnyLevelStepsListener
{
    /// <summary>
    /// Seconds for one flip phase; the second half of a fold flip takes half of this.
    /// </summary>
    const float FlipDuration = 0.15f;
    /// <summary>
    /// Stagger per cell of distance, so cells farther along a fold flip later.
    /// </summary>
    const float FoldStepDelay = 0.08f;

    [SerializeField] TextMeshProUGUI _number;
    [SerializeField] TextMeshProUGUI _hint;
    [SerializeField] ShapeTileView _shape;

    /// <summary>
    /// The running delay and sequence are kept so KillAnimation can stop them before a new
    /// animation starts or the view goes.
    /// </summary>
    Tween _delay;
    Sequence _animation;

    public override void Link(Contexts contexts, GameEntity entity)
    {
        base.Link(contexts, entity);
        entity.AddTileListener(this);
        entity.AddTileFilledListener(this);
        entity.AddTileFilledRemovedListener(this);
        entity.AddTileCompleteListener(this);
        entity.AddTileHintIndexListener(this);
        entity.AddTileHintIndexRemovedListener(this);
        entity.AddFoldedListener(this);
        entity.AddUnfoldedListener(this);
        entity.AddGridPositionListener(this);
        // A fold or an undo elsewhere can take or give back this cell's room.
        entity.AddAnyLevelStepsListener(this);

        // Drawing here shows the state the entity already had before any listener was registered.
        ResetTransform();
        UpdateNumber();
        UpdateFill();
        UpdateHint();
    }

    public void OnTile(GameEntity entity, int value)
    {
        UpdateNumber();
        UpdateHint();
    }

    public void OnTileFilled(GameEntity entity, int value)
    {
        UpdateFill();
        UpdateHint();
    }

    public void OnTileFilledRemoved(GameEntity entity)
    {
        UpdateFill();
        UpdateHint();
    }

    public void OnTileComplete(GameEntity entity)
    {
        UpdateNumber();
    }

    public void OnAnyLevelSteps(GameEntity entity, Stack<LevelStep> value)
    {
        UpdateNumber();
    }

    public void OnTileHintIndex(GameEntity entity, int value)
    {
        UpdateHint();
    }

    public void OnTileHintIndexRemoved(GameEntity entity)
    {
        UpdateHint();
    }

    public void OnGridPosition(GameEntity entity, Vector2Int value)
    {
        transform.localPosition = new Vector3(value.x, value.y, 0);
    }

    public void OnFolded(GameEntity entity, bool success, FoldDirection direction, Vector2Int source, Vector2Int previous, int remainingFolds)
    {
        // A fold can arrive while an unfold is still animating. Its tweens are killed and the
        // stale Unfolded removed, so the two never hold at once.
        KillAnimation();
        ResetTransform();
        if (_linkedEntity.hasUnfolded)
            _linkedEntity.RemoveUnfolded();

        // The code reads a direction's absolute value as 1 for x and 2 for y, so axis is 0 or 1;
        // the sign gives which way along it.
        int axis = Math.Abs((int) direction) - 1;
        if (!success)
        {
            // A fold without room shakes the cell along the refused direction.
            float shake = 0.1f * Math.Sign((int) direction);
            // The cell moves 0.1 units the refused way, then 0.1 past rest the other way, then
            // home: 0.2 seconds in all.
            _animation = DOTween.Sequence()
                .Append(MoveAlong(axis, shake, 0.05f))
                .Append(MoveAlong(axis, -shake, 0.1f))
                .Append(MoveAlong(axis, 0, 0.05f))
                .OnComplete(RemoveFolded);
            return;
        }

        // The cell flips open once the fold has passed the cells between it and the source.
        int distance = Math.Abs(_linkedEntity.gridPosition.Value[axis] - source[axis]);
        // The cell is flattened on the fold axis so it stays hidden until its delayed flip begins.
        transform.localScale = FlatScale(axis);
        _delay = DOVirtual.DelayedCall((distance - 1) * FoldStepDelay, () =>
        {
            _animation = DOTween.Sequence()
                .Append(transform.DOScale(Vector3.one * 1.1f, FlipDuration))
                .Append(transform.DOScale(Vector3.one, FlipDuration * 0.5f))
                .OnComplete(RemoveFolded);
        });
    }

    public void OnUnfolded(GameEntity entity, FoldDirection direction, Vector2Int source, Vector2Int previous, int remainingFolds)
    {
        KillAnimation();
        ResetTransform();
        // Mirrors OnFolded: a leftover Folded from an interrupted fold is cleared.
        if (_linkedEntity.hasFolded)
            _linkedEntity.RemoveFolded();

        // The cell filled last flips back first.
        int axis = Math.Abs((int) direction) - 1;
        // remainingFolds is 0 for the last filled cell, so three cells start at 0, 0.08 and 0.16
        // s, last to first.
        _delay = DOVirtual.DelayedCall(remainingFolds * FoldStepDelay, () =>
        {
            _animation = DOTween.Sequence()
                .Append(transform.DOScale(FlatScale(axis), FlipDuration))
                .Append(transform.DOScale(Vector3.one, FlipDuration))
                .OnComplete(RemoveUnfolded);
        });
    }

    public void OnEndDrag(PointerEventData eventData)
    {
        // There is no fold from a destroyed cell, from a cell without a positive number, or once
        // the level is solved.
        if (_linkedEntity.isDestroyed || !_linkedEntity.hasTile || _linkedEntity.tile.Value <= 0 || _contexts.game.isLevelComplete)
            return;

        Vector2 swipe = eventData.position - eventData.pressPosition;
        if (swipe == Vector2.zero)
            return;

        FoldDirection direction;
        // Ties go to the x axis: a swipe of (5,5) folds along X.
        if (Mathf.Abs(swipe.x) >= Mathf.Abs(swipe.y))
            direction = swipe.x > 0 ? FoldDirection.X : FoldDirection.XNeg;
        else
            direction = swipe.y > 0 ? FoldDirection.Y : FoldDirection.YNeg;

        // Replace works whether or not a Fold from an earlier swipe is still present.
        _linkedEntity.ReplaceFold(direction);
    }

    public override void OnDestroyed(GameEntity entity)
    {
        // Killing first stops tweens and delayed calls from touching this transform or entity
        // after destruction.
        KillAnimation();
        base.OnDestroyed(entity);
    }

    void UpdateNumber()
    {
        int value = _linkedEntity.tile.Value;
        _number.gameObject.SetActive(value > 0);
        _number.text = value > 0 ? value.ToString() : string.Empty;

        var colors = _contexts.config.view.TileNumberColors;
        // Colours cycle by number: with 4 colours, a 6 takes index 2.
        var color = colors[value % colors.Length];
        // A number without room left is dimmed.
        _number.color = _linkedEntity.isTileComplete ? Color.Lerp(color, Color.black, 0.5f).SetA(0.5f) : color;
    }

    void UpdateFill()
    {
        // The first shape colour is the empty cell's; filled cells take one of the others by number.
        var colors = _contexts.config.view.ShapeColors;
        // With 5 shape colours, fill 1 takes index 1, fill 4 index 4, and fill 5 wraps back to 1;
        // an empty cell takes 0.
        int index = _linkedEntity.hasTileFilled ? 1 + (_linkedEntity.tileFilled.Value - 1) % (colors.Length - 1) : 0;
        _shape.Renderer.material.color = colors[index];
    }

    void UpdateHint()
    {
        // A hint shows until its cell has taken part in a fold.
        bool show = _linkedEntity.hasTileHintIndex && (_linkedEntity.tile.Value > 0 || !_linkedEntity.hasTileFilled);
        _hint.gameObject.SetActive(show);
        _hint.text = show ? _linkedEntity.tileHintIndex.Value.ToString() : string.Empty;
    }

    Tween MoveAlong(int axis, float offset, float duration)
    {
        // Offsets are measured from the grid position, so the shake ends on the cell's resting
        // place wherever a killed tween left it.
        Vector2Int position = _linkedEntity.gridPosition.Value;
        return axis == 0
            ? transform.DOLocalMoveX(position.x + offset, duration)
            : transform.DOLocalMoveY(position.y + offset, duration);
    }

    static Vector3 FlatScale(int axis)
    {
        // Zero scale on the fold axis squashes the cell into a line across that axis.
        return axis == 0 ? new Vector3(0, 1, 1) : new Vector3(1, 0, 1);
    }

    void RemoveFolded()
    {
        // The check covers the case where the Folded component was already removed, for example by
        // an unfold that came in meanwhile.
        if (_linkedEntity.hasFolded)
            _linkedEntity.RemoveFolded();
    }

    void RemoveUnfolded()
    {
        if (_linkedEntity.hasUnfolded)
            _linkedEntity.RemoveUnfolded();
    }

    void KillAnimation()
    {
        // Null checks cover a view that has not animated yet.
        _delay?.Kill();
        _animation?.Kill();
    }

    void ResetTransform()
    {
        // Restores the scale and position that a killed tween may have left part-way.
        transform.localScale = Vector3.one;
        Vector2Int position = _linkedEntity.gridPosition.Value;
        transform.localPosition = new Vector3(position.x, position.y, 0);
    }
}
