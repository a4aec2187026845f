/*
 * Marks the level as failed when every live tile with a positive value is complete, unless the
 * level has already been won.
 */
using System.Collections.Generic;
using Entitas;

public sealed partial class LevelFailedSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts _contexts;
    readonly IGroup<GameEntity> _tiles;


    public LevelFailedSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
        _tiles = _contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Tile).NoneOf(GameMatcher.Destroyed));
    }


    protected override bool Filter(GameEntity entity)
    {
        return true;
    }


    protected override void Execute(List<GameEntity> entities)
    {
        // A won level is never also marked as failed.
        if (_contexts.game.isLevelComplete)
            return;

        bool hasTile = false;

        foreach (GameEntity tile in _tiles)
        {
            // Tiles with a value of 0 or less are skipped. The first positive tile that is not
            // complete ends the check without a failure.
            if (tile.tile.Value > 0)
            {
                if (!tile.isTileComplete)
                    return;

                hasTile = true;
            }
        }

        // Needs at least one positive tile, so a board of only zero tiles is not failed. Values
        // {2, 0, 1}, with both positive tiles complete, are failed.
        if (hasTile)
        {
            _contexts.game.isLevelFailed = true;
        }
    }
}
