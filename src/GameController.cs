/*
 * Builds one ordered Feature of the game's systems and drives it. Initialize must come first: it
 * creates the canvas entity with its view, links that view to the contexts, makes sure the app has
 * a modal stack and then initializes the systems. Each Execute call runs every system's Execute
 * before any Cleanup.
 */
using System.Collections.Generic;
using Entitas;

/// <summary>
/// Owns the game's systems. Initialize links the game canvas view and initializes them; Execute
/// runs one frame of them.
/// </summary>
public class GameController
{
    readonly Contexts _contexts;
    readonly IView _gameCanvas;
    readonly Systems _systems;

    public GameController(Contexts contexts, IView gameCanvas)
    {
        _contexts = contexts;
        _gameCanvas = gameCanvas;
        // Add order is run order: the event systems follow the state-changing features, and the
        // cleanup groups come last so flagged entities outlive the frame's reactions.
        _systems = new Feature()
            .Add(new AddViewSystem(contexts))
            .Add(new ModalStackSystem(contexts))
            .Add(new LevelFeature(contexts))
            .Add(new GridFeature(contexts))
            .Add(new GameMenuFeature(contexts))
            .Add(new MainMenuFeature(contexts))
            .Add(new LevelSelector(contexts))
            .Add(new AsyncLoadingSystem(contexts))
            .Add(new MainThreadDispatcherSystem(contexts))
            .Add(new TapticFeedbackSystem(contexts))
            .Add(new PlayAudioSystem(contexts))
            .Add(new AppEventSystems(contexts))
            .Add(new GameEventSystems(contexts))
            .Add(new GameCleanupSystems(contexts))
            .Add(new AppCleanupSystems(contexts))
            .Add(new InputCleanupSystems(contexts));
    }

    public void Initialize()
    {
        var canvas = _contexts.game.CreateEntity();
        canvas.isGameCanvas = true;
        canvas.AddView(_gameCanvas);
        _gameCanvas.Link(_contexts, canvas);

        // A modal stack that already exists is kept, so Initialize on contexts that hold one does
        // not reset it.
        if (!_contexts.app.hasModalStack)
            _contexts.app.SetModalStack(new List<GameEntity>());

        _systems.Initialize();
    }

    public void Execute()
    {
        _systems.Execute();
        _systems.Cleanup();
    }
}
