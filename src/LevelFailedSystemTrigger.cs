using Entitas;

public sealed partial class LevelFailedSystem
{
    /// <summary>
    /// Runs when a cell loses or regains room, and when a number is used or given back, as the last
    /// number with room can be used up while the others' flags stay as they were.
    /// </summary>
    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.TileComplete.AddedOrRemoved(), GameMatcher.Tile.AddedOrRemoved());
    }
}
