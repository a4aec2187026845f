/*
 * Consumes Undo input entities and marks each one handled. For each, it reverses the newest fold
 * in the level-steps stack. The fill is cleared from the step's cells, and each cell gets Unfolded
 * so its view animates. The source cell's number goes back to the count of cells it filled, one
 * saved undo is spent, and the new count is published.
 */
using System.Collections.Generic;
using Entitas;
using UnityEngine;

/// <summary>
/// Takes back the newest fold and spends one undo, when there is a fold and an undo left.
/// </summary>
public class UndoSystem : ReactiveSystem<InputEntity>
{
    readonly Contexts _contexts;

    public UndoSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.Undo);
    }

    protected override bool Filter(InputEntity entity)
    {
        return entity.isUndo && !entity.isDestroyedInput;
    }

    protected override void Execute(List<InputEntity> entities)
    {
        foreach (var entity in entities)
        {
            Undo();
            entity.isDestroyedInput = true;
        }
    }

    void Undo()
    {
        var game = _contexts.game;
        // A solved level stays solved.
        if (game.isLevelComplete || game.levelSteps.Value.Count == 0 || SavegameService.Instance.UndoCount <= 0)
            return;

        LevelStep step = game.levelSteps.Value.Pop();
        // previous trails the walk outward from the source, so each cell receives the cell before
        // it.
        Vector2Int previous = step.Source;
        for (int i = 0; i < step.Tiles.Length; i++)
        {
            var cell = game.GetEntityWithGridPosition(step.Tiles[i]);
            cell.RemoveTileFilled();
            // The last cell in Tiles gets 0 remaining and the first gets Length-1: with three
            // tiles that is 2, 1, 0, so the last-filled cell flips back first.
            cell.ReplaceUnfolded(step.Direction, step.Source, previous, step.Tiles.Length - 1 - i);
            previous = step.Tiles[i];
        }

        // A fold over three cells restores the source's number to 3.
        game.GetEntityWithGridPosition(step.Source).ReplaceTile(step.Tiles.Length);
        game.isLevelFailed = false;

        SavegameService.Instance.UndoCount -= 1;
        game.ReplaceUndoCount(SavegameService.Instance.UndoCount);
        // Replacing with the same popped stack raises the change again for any-listeners such as
        // TileView's number dimming.
        game.ReplaceLevelSteps(game.levelSteps.Value);
    }
}
