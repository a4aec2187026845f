using System.Collections.Generic;
using Entitas;
using UnityEngine;

/// <summary>
/// Builds the board of the requested level, one entity per cell, in place of the old one.
/// </summary>
public class StartLevelSystem : ReactiveSystem<InputEntity>
{
    readonly Contexts _contexts;
    readonly IGroup<GameEntity> _cells;

    readonly List<GameEntity> _cellBuffer = new List<GameEntity>();

    public StartLevelSystem(Contexts contexts) : base(contexts.input)
    {
        _contexts = contexts;
        _cells = _contexts.game.GetGroup(GameMatcher.GridPosition);
    }

    protected override ICollector<InputEntity> GetTrigger(IContext<InputEntity> context)
    {
        return context.CreateCollector(InputMatcher.StartLevel);
    }

    protected override bool Filter(InputEntity entity)
    {
        return entity.hasStartLevel && !entity.isDestroyedInput;
    }

    protected override void Execute(List<InputEntity> entities)
    {
        foreach (var entity in entities)
        {
            StartLevel(entity.startLevel.Value);
            entity.isDestroyedInput = true;
        }
    }

    void StartLevel(int level)
    {
        // The old cells lose their position at once, as the index allows one entity per cell; their
        // views go with the Destroyed flag.
        foreach (var cell in _cells.GetEntities(_cellBuffer))
        {
            cell.isDestroyed = true;
            cell.RemoveGridPosition();
        }

        var game = _contexts.game;
        game.isLevelComplete = false;
        game.isLevelFailed = false;
        game.isPause = false;

        LevelData levelData = game.levelsConfig.Value[level];
        bool hintEnabled = SavegameService.Instance.IsHintEnable(level);
        foreach (var tileData in levelData.Tiles)
        {
            var cell = game.CreateGameCanvasView("Tile", false);
            cell.AddGridPosition(tileData.Position);
            cell.AddTile(tileData.Value);
            if (tileData.Value > 0)
                cell.AddTileFilled(tileData.Value);

            if (hintEnabled && tileData.Hint > 0)
                cell.AddTileHintIndex(tileData.Hint);
        }

        // Bounds spans from the lowest to the highest index, so the size is one more on each axis.
        game.ReplaceGridSize(new Vector2Int(levelData.Bounds.width + 1, levelData.Bounds.height + 1));
        game.ReplaceUndoCount(SavegameService.Instance.UndoCount);
        game.ReplaceCurrentLevel(level);
    }
}
