/*
 * Keeps the main menu present exactly when no level is current or the game is paused. The check
 * runs once at start and again whenever either of those changes.
 */
using System.Collections.Generic;
using Entitas;

public class ToggleMainMenuSystem : ReactiveSystem<GameEntity>, IInitializeSystem
{
  private readonly Contexts _contexts;

  public ToggleMainMenuSystem(Contexts contexts)
    : base(contexts.game) => _contexts = contexts;

  public void Initialize() {
    UpdateMainMenuVisible();
  }

  protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    => context.CreateCollector(GameMatcher.CurrentLevel.AddedOrRemoved(), GameMatcher.Pause.AddedOrRemoved());

  protected override bool Filter(GameEntity entity) => true;

  protected override void Execute(List<GameEntity> entities) {
    UpdateMainMenuVisible();
  }

  private void UpdateMainMenuVisible() {
    // Does nothing when the wanted state already matches. E.g. with a level loaded and the game
    // paused the menu is wanted, so one is created if missing.
    if ((!_contexts.game.hasCurrentLevel || _contexts.game.isPause) == _contexts.game.isMainMenu) {
      return;
    }

    if (_contexts.game.isMainMenu) {
      _contexts.game.mainMenuEntity.isDestroyed = true;
    }
    else {
      _contexts.game.CreateGameCanvasView("MainMenu").isMainMenu = true;
    }
  }
}
