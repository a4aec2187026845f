/// <summary>
/// Builds the GameState Entitas context from the empty lookup, so its GameStateEntity instances
/// have no component slots.
/// </summary>
public sealed class GameStateContext : Entitas.Context<GameStateEntity> {

    public GameStateContext()
        : base(
            GameStateComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "GameState",
                GameStateComponentsLookup.componentNames,
                GameStateComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.SafeAERC(entity),
            () => new GameStateEntity()
        ) {
    }
}
