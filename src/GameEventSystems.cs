/// <summary>
/// Groups twenty-two event systems into one Entitas Feature, so they can be added to a system tree
/// as a single unit. Each system is built from the same Contexts instance passed in. Entitas runs a
/// Feature's children in the order they were added, so the system added last runs after all the
/// others in each pass.
/// </summary>
public sealed class GameEventSystems : Feature {

    public GameEventSystems(Contexts contexts) {
        Add(new AnyCloseAllPopupsEventSystem(contexts));
        Add(new AnyCurrentLevelEventSystem(contexts));
        Add(new AnyGridSizeEventSystem(contexts));
        Add(new AnyLevelCompleteEventSystem(contexts));
        Add(new AnyLevelFailedEventSystem(contexts));
        Add(new AnyLevelFailedRemovedEventSystem(contexts));
        Add(new AnyLevelStepsEventSystem(contexts));
        Add(new AnyTileColorsEventSystem(contexts));
        Add(new AnyTutorialEventSystem(contexts));
        Add(new AnyTutorialRemovedEventSystem(contexts));
        Add(new AnyTutorialStepEventSystem(contexts));
        Add(new AnyUndoCountEventSystem(contexts));
        Add(new FoldedEventSystem(contexts));
        Add(new GridPositionEventSystem(contexts));
        Add(new TileCompleteEventSystem(contexts));
        Add(new TileEventSystem(contexts));
        Add(new TileFilledEventSystem(contexts));
        Add(new TileFilledRemovedEventSystem(contexts));
        Add(new TileHintIndexEventSystem(contexts));
        Add(new TileHintIndexRemovedEventSystem(contexts));
        Add(new UnfoldedEventSystem(contexts));
        Add(new GameDestroyedEventSystem(contexts));
    }
}
