/*
 * Marks each live tile as complete when no fold direction leaves it room to move. Any added Tile
 * rechecks every non-destroyed tile, not just the triggering ones.
 */
using System;
using System.Collections.Generic;
using Entitas;
using UnityEngine;

public sealed class CompleteTileSystem : ReactiveSystem<GameEntity>
{
  private readonly Contexts _contexts;
  private readonly FoldDirection[] _directions;

  private readonly List<GameEntity> _tileEntityBuffer = new List<GameEntity>();
  private readonly IGroup<GameEntity> _tileEntities;

  public CompleteTileSystem(Contexts contexts)
    : base(contexts.game) {
    _contexts = contexts;
    _tileEntities = _contexts.game.GetGroup(GameMatcher
                                           .AllOf(GameMatcher.Tile)
                                           .NoneOf(GameMatcher.Destroyed));
    _directions = (FoldDirection[]) Enum.GetValues(typeof(FoldDirection));
  }

  protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    => context.CreateCollector(GameMatcher.Tile);

  protected override bool Filter(GameEntity entity) => true;

  protected override void Execute(List<GameEntity> entities) {
    // The buffer list is reused across runs so taking the group snapshot doesn't allocate a new
    // list.
    foreach (var tile in _tileEntities.GetEntities(_tileEntityBuffer)) {
      bool isComplete = true;
      foreach (var direction in _directions) {
        if (CheckIfMovePossible(tile.gridPosition.Value, tile.tile.Value, direction)) {
          isComplete = false;
          break;
        }
      }

      tile.isTileComplete = isComplete;
    }
  }

  /// <summary>
  /// Returns true when tileSize free cells lie ahead before a position without an entity ends the
  /// walk, with filled cells skipped. E.g. size 2 from (2,3) stepping +1: (3,3) filled, (4,3) and
  /// (5,3) free, so true. A size of 0 returns true at once.
  /// </summary>
  private bool CheckIfMovePossible(Vector2Int position, int tileSize, FoldDirection direction) {
    // The enum value's magnitude (1 or 2) picks the Vector2Int axis through the indexer, and its
    // sign picks the step.
    int mirrorAxis = Math.Abs((int) direction) - 1;
    int mirrorSign = Math.Sign((int) direction);
    while (tileSize > 0) {
      position[mirrorAxis] += mirrorSign;
      var testEntity = _contexts.game.GetEntityWithGridPosition(position);
      if (testEntity == null) {
        return false;
      }

      if (!testEntity.hasTileFilled) {
        tileSize--;
      }
    }

    return true;
  }
}
