using Entitas;

public partial class ToggleGameMenuSystem
{
    /// <summary>
    /// The game menu belongs to a running level, so it follows the same changes as the main menu.
    /// </summary>
    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.CurrentLevel.AddedOrRemoved(), GameMatcher.Pause.AddedOrRemoved());
    }
}
