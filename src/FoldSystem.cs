/*
 * Applies fold requests on game cells: a numbered source cell spreads its number over that many
 * empty cells in one direction, then drops to zero. Execute consumes each Fold component whatever
 * happens. Fold has CollectEmptyCells walk the grid-position index into the shared _cellsToFill
 * list, then marks those cells, records a LevelStep and queues a sound; when the walk fails, it
 * marks the source as a failed fold instead.
 */
using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;

/// <summary>
/// Carries out a fold request on a numbered cell: its number of empty cells in that direction are
/// filled, passing over filled ones, as CompleteTileSystem.CheckIfMovePossible walks.
/// </summary>
public sealed class FoldSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts _contexts;

    readonly List<GameEntity> _cellsToFill = new List<GameEntity>();

    public FoldSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Fold);
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasFold;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            // With a value of 0 the walk would succeed at once and record an empty step, so only
            // live cells with a positive number fold.
            if (!entity.isDestroyed && entity.hasTile && entity.tile.Value > 0)
                Fold(entity, entity.fold.Direction);

            entity.RemoveFold();
        }
    }

    void Fold(GameEntity source, FoldDirection direction)
    {
        int size = source.tile.Value;
        Vector2Int sourcePosition = source.gridPosition.Value;

        if (!CollectEmptyCells(sourcePosition, size, direction))
        {
            source.ReplaceFolded(false, direction, sourcePosition, sourcePosition, 0);
            _contexts.audio.CreateEntity().AddAudio(_contexts.config.audio.InvalidMove);
            return;
        }

        var tiles = new Vector2Int[size];
        Vector2Int previous = sourcePosition;
        // Example: a 3 folding X from (1,1) over empty (2,1), (3,1), (4,1) fills each with 3, with
        // Previous (1,1), (2,1), (3,1) and RemainingFolds 2, 1, 0.
        for (int i = 0; i < size; i++)
        {
            var cell = _cellsToFill[i];
            tiles[i] = cell.gridPosition.Value;
            cell.ReplaceTileFilled(size);
            cell.ReplaceFolded(true, direction, sourcePosition, previous, size - 1 - i);
            previous = tiles[i];
        }

        source.ReplaceTile(0);

        var steps = _contexts.game.levelSteps.Value;
        steps.Push(new LevelStep(sourcePosition, tiles, direction));
        _contexts.game.ReplaceLevelSteps(steps);

        _contexts.audio.CreateEntity().AddAudio(_contexts.config.audio.Sweep);
    }

    /// <summary>
    /// Fills _cellsToFill with the empty cells the fold would cover; false when a missing cell
    /// comes first.
    /// </summary>
    bool CollectEmptyCells(Vector2Int position, int size, FoldDirection direction)
    {
        _cellsToFill.Clear();
        // X and XNeg give axis 0, Y and YNeg give axis 1; the sign of the enum value is the
        // one-cell step along that axis.
        int mirrorAxis = Math.Abs((int) direction) - 1;
        int mirrorSign = Math.Sign((int) direction);
        while (_cellsToFill.Count < size)
        {
            position[mirrorAxis] += mirrorSign;
            var cell = _contexts.game.GetEntityWithGridPosition(position);
            // An absent cell ends the walk as failed even if some empty cells were already found;
            // filled cells are passed over without counting.
            if (cell == null)
                return false;

            if (!cell.hasTileFilled)
                _cellsToFill.Add(cell);
        }

        return true;
    }
}
