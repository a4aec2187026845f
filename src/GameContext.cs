/// <summary>
/// Holds the Game world of Entitas entities and exposes, as context-level properties, the
/// components meant to exist on at most one entity. Each property finds its entity through a group
/// over that component and GetSingleEntity, which yields null when none exists and throws when more
/// than one does. Flag components are switched on by creating a new entity and switched off by
/// destroying the entity that carries them. Data components are created by Set, updated by Replace
/// and dropped by Remove, which destroys the whole entity. The class keeps no fields, so every
/// answer comes from the entities currently in the context.
/// </summary>
public sealed class GameContext : Entitas.Context<GameEntity> {

    /// <summary>
    /// Sizes every entity for 69 component slots from GameComponentsLookup and starts creation
    /// indexes at 0. It names the context "Game" in its ContextInfo, gives each entity a SafeAERC
    /// reference counter and builds entities with the plain GameEntity constructor.
    /// </summary>
    public GameContext()
        : base(
            GameComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Game",
                GameComponentsLookup.componentNames,
                GameComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.SafeAERC(entity),
            () => new GameEntity()
        ) {
    }

    /// <summary>
    /// Null when no entity has AppCanvas. GetSingleEntity throws if two entities carry it, so every
    /// reader of this property relies on the flag staying on at most one entity.
    /// </summary>
    public GameEntity appCanvasEntity { get { return GetGroup(GameMatcher.AppCanvas).GetSingleEntity(); } }
    public bool isAppCanvas {
        get { return appCanvasEntity != null; }
        set {
            var entity = appCanvasEntity;
            // Acts only when the requested state differs from the present one. Setting true twice
            // therefore leaves one entity, and setting false with no entity does nothing.
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isAppCanvas = true;
                } else {
                    // Turning the flag off destroys the whole entity, not just the flag, so any
                    // other components placed on that entity are lost too.
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// CloseAllPopups follows the same create-on-true, destroy-on-false pattern, so it too lives on
    /// its own entity.
    /// </summary>
    public GameEntity closeAllPopupsEntity { get { return GetGroup(GameMatcher.CloseAllPopups).GetSingleEntity(); } }
    public bool isCloseAllPopups {
        get { return closeAllPopupsEntity != null; }
        set {
            var entity = closeAllPopupsEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isCloseAllPopups = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity currentLevelEntity { get { return GetGroup(GameMatcher.CurrentLevel).GetSingleEntity(); } }
    /// <summary>
    /// Reads the component from the single CurrentLevel entity. With none, currentLevelEntity is
    /// null and this getter throws NullReferenceException, so check hasCurrentLevel first.
    /// </summary>
    public CurrentLevelComponent currentLevel { get { return currentLevelEntity.currentLevel; } }
    public bool hasCurrentLevel { get { return currentLevelEntity != null; } }

    /// <summary>
    /// Creates a fresh entity carrying only CurrentLevel and returns it. It throws EntitasException
    /// if such an entity already exists, so Set can never produce a second one.
    /// </summary>
    public GameEntity SetCurrentLevel(int newValue) {
        if (hasCurrentLevel) {
            throw new Entitas.EntitasException("Could not set CurrentLevel!\n" + this + " already has an entity with CurrentLevelComponent!",
                "You should check if the context already has a currentLevelEntity before setting it or use context.ReplaceCurrentLevel().");
        }
        var entity = CreateEntity();
        entity.AddCurrentLevel(newValue);
        return entity;
    }

    /// <summary>
    /// Upserts the value. With no entity it goes through SetCurrentLevel; otherwise it replaces the
    /// component on the existing entity, which keeps that entity and its other components. For
    /// example, ReplaceCurrentLevel(3) then ReplaceCurrentLevel(4) leaves one entity whose value is
    /// 4.
    /// </summary>
    public void ReplaceCurrentLevel(int newValue) {
        var entity = currentLevelEntity;
        if (entity == null) {
            entity = SetCurrentLevel(newValue);
        } else {
            entity.ReplaceCurrentLevel(newValue);
        }
    }

    /// <summary>
    /// Destroys the entity, not only the component. With no entity the null reference throws, so
    /// hasCurrentLevel must be true before calling.
    /// </summary>
    public void RemoveCurrentLevel() {
        currentLevelEntity.Destroy();
    }

    /// <summary>
    /// GameCanvas is another flag held as the presence of one entity, created when set true and
    /// destroyed when set false.
    /// </summary>
    public GameEntity gameCanvasEntity { get { return GetGroup(GameMatcher.GameCanvas).GetSingleEntity(); } }
    public bool isGameCanvas {
        get { return gameCanvasEntity != null; }
        set {
            var entity = gameCanvasEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isGameCanvas = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// GameMenu uses the same single-entity flag rule as GameCanvas.
    /// </summary>
    public GameEntity gameMenuEntity { get { return GetGroup(GameMatcher.GameMenu).GetSingleEntity(); } }
    public bool isGameMenu {
        get { return gameMenuEntity != null; }
        set {
            var entity = gameMenuEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isGameMenu = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity gridSizeEntity { get { return GetGroup(GameMatcher.GridSize).GetSingleEntity(); } }
    /// <summary>
    /// The grid size is a UnityEngine.Vector2Int held by one entity. This getter throws when
    /// hasGridSize is false.
    /// </summary>
    public GridSizeComponent gridSize { get { return gridSizeEntity.gridSize; } }
    public bool hasGridSize { get { return gridSizeEntity != null; } }

    /// <summary>
    /// Throws when a grid size entity already exists; ReplaceGridSize is the call that changes an
    /// existing size.
    /// </summary>
    public GameEntity SetGridSize(UnityEngine.Vector2Int newValue) {
        if (hasGridSize) {
            throw new Entitas.EntitasException("Could not set GridSize!\n" + this + " already has an entity with GridSizeComponent!",
                "You should check if the context already has a gridSizeEntity before setting it or use context.ReplaceGridSize().");
        }
        var entity = CreateEntity();
        entity.AddGridSize(newValue);
        return entity;
    }

    public void ReplaceGridSize(UnityEngine.Vector2Int newValue) {
        var entity = gridSizeEntity;
        if (entity == null) {
            entity = SetGridSize(newValue);
        } else {
            entity.ReplaceGridSize(newValue);
        }
    }

    public void RemoveGridSize() {
        gridSizeEntity.Destroy();
    }

    /// <summary>
    /// LevelComplete and LevelFailed are independent flags, each on its own entity. Nothing here
    /// stops both from being set at the same time.
    /// </summary>
    public GameEntity levelCompleteEntity { get { return GetGroup(GameMatcher.LevelComplete).GetSingleEntity(); } }
    public bool isLevelComplete {
        get { return levelCompleteEntity != null; }
        set {
            var entity = levelCompleteEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isLevelComplete = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity levelFailedEntity { get { return GetGroup(GameMatcher.LevelFailed).GetSingleEntity(); } }
    public bool isLevelFailed {
        get { return levelFailedEntity != null; }
        set {
            var entity = levelFailedEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isLevelFailed = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    /// <summary>
    /// The level configuration is an array of LevelData held on one entity.
    /// </summary>
    public GameEntity levelsConfigEntity { get { return GetGroup(GameMatcher.LevelsConfig).GetSingleEntity(); } }
    public LevelsConfigComponent levelsConfig { get { return levelsConfigEntity.levelsConfig; } }
    public bool hasLevelsConfig { get { return levelsConfigEntity != null; } }

    /// <summary>
    /// Hands the given array to AddLevelsConfig on the new entity. The same throw-on-duplicate rule
    /// as the other Set methods applies.
    /// </summary>
    public GameEntity SetLevelsConfig(LevelData[] newValue) {
        if (hasLevelsConfig) {
            throw new Entitas.EntitasException("Could not set LevelsConfig!\n" + this + " already has an entity with LevelsConfigComponent!",
                "You should check if the context already has a levelsConfigEntity before setting it or use context.ReplaceLevelsConfig().");
        }
        var entity = CreateEntity();
        entity.AddLevelsConfig(newValue);
        return entity;
    }

    public void ReplaceLevelsConfig(LevelData[] newValue) {
        var entity = levelsConfigEntity;
        if (entity == null) {
            entity = SetLevelsConfig(newValue);
        } else {
            entity.ReplaceLevelsConfig(newValue);
        }
    }

    public void RemoveLevelsConfig() {
        levelsConfigEntity.Destroy();
    }

    public GameEntity levelShapeEntity { get { return GetGroup(GameMatcher.LevelShape).GetSingleEntity(); } }
    public LevelShapeComponent levelShape { get { return levelShapeEntity.levelShape; } }
    public bool hasLevelShape { get { return levelShapeEntity != null; } }

    /// <summary>
    /// The shape is a HashSet of Vector2Int cells, so each cell appears in it at most once.
    /// </summary>
    public GameEntity SetLevelShape(System.Collections.Generic.HashSet<UnityEngine.Vector2Int> newTiles) {
        if (hasLevelShape) {
            throw new Entitas.EntitasException("Could not set LevelShape!\n" + this + " already has an entity with LevelShapeComponent!",
                "You should check if the context already has a levelShapeEntity before setting it or use context.ReplaceLevelShape().");
        }
        var entity = CreateEntity();
        entity.AddLevelShape(newTiles);
        return entity;
    }

    public void ReplaceLevelShape(System.Collections.Generic.HashSet<UnityEngine.Vector2Int> newTiles) {
        var entity = levelShapeEntity;
        if (entity == null) {
            entity = SetLevelShape(newTiles);
        } else {
            entity.ReplaceLevelShape(newTiles);
        }
    }

    public void RemoveLevelShape() {
        levelShapeEntity.Destroy();
    }

    public GameEntity levelStepsEntity { get { return GetGroup(GameMatcher.LevelSteps).GetSingleEntity(); } }
    public LevelStepsComponent levelSteps { get { return levelStepsEntity.levelSteps; } }
    public bool hasLevelSteps { get { return levelStepsEntity != null; } }

    /// <summary>
    /// Level steps are kept as a Stack of LevelStep, so the step pushed last is the first one
    /// popped.
    /// </summary>
    public GameEntity SetLevelSteps(System.Collections.Generic.Stack<LevelStep> newValue) {
        if (hasLevelSteps) {
            throw new Entitas.EntitasException("Could not set LevelSteps!\n" + this + " already has an entity with LevelStepsComponent!",
                "You should check if the context already has a levelStepsEntity before setting it or use context.ReplaceLevelSteps().");
        }
        var entity = CreateEntity();
        entity.AddLevelSteps(newValue);
        return entity;
    }

    public void ReplaceLevelSteps(System.Collections.Generic.Stack<LevelStep> newValue) {
        var entity = levelStepsEntity;
        if (entity == null) {
            entity = SetLevelSteps(newValue);
        } else {
            entity.ReplaceLevelSteps(newValue);
        }
    }

    public void RemoveLevelSteps() {
        levelStepsEntity.Destroy();
    }

    /// <summary>
    /// MainMenu is a single-entity flag, like GameMenu.
    /// </summary>
    public GameEntity mainMenuEntity { get { return GetGroup(GameMatcher.MainMenu).GetSingleEntity(); } }
    public bool isMainMenu {
        get { return mainMenuEntity != null; }
        set {
            var entity = mainMenuEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isMainMenu = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity pauseEntity { get { return GetGroup(GameMatcher.Pause).GetSingleEntity(); } }
    /// <summary>
    /// Pause is stored as the presence of an entity: isPause is true exactly while that entity
    /// exists.
    /// </summary>
    public bool isPause {
        get { return pauseEntity != null; }
        set {
            var entity = pauseEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isPause = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity showHintEntity { get { return GetGroup(GameMatcher.ShowHint).GetSingleEntity(); } }
    /// <summary>
    /// ShowHint is a flag on its own entity, so clearing it destroys that entity.
    /// </summary>
    public bool isShowHint {
        get { return showHintEntity != null; }
        set {
            var entity = showHintEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isShowHint = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity tileColorsEntity { get { return GetGroup(GameMatcher.TileColors).GetSingleEntity(); } }
    /// <summary>
    /// Unlike the other data accessors, this returns the TileColors type, matching the type stored
    /// at the TileColors slot of GameComponentsLookup.
    /// </summary>
    public TileColors tileColors { get { return tileColorsEntity.tileColors; } }
    public bool hasTileColors { get { return tileColorsEntity != null; } }

    /// <summary>
    /// Takes an array of UnityEngine.Color and throws if the TileColors entity already exists.
    /// </summary>
    public GameEntity SetTileColors(UnityEngine.Color[] newValue) {
        if (hasTileColors) {
            throw new Entitas.EntitasException("Could not set TileColors!\n" + this + " already has an entity with TileColors!",
                "You should check if the context already has a tileColorsEntity before setting it or use context.ReplaceTileColors().");
        }
        var entity = CreateEntity();
        entity.AddTileColors(newValue);
        return entity;
    }

    public void ReplaceTileColors(UnityEngine.Color[] newValue) {
        var entity = tileColorsEntity;
        if (entity == null) {
            entity = SetTileColors(newValue);
        } else {
            entity.ReplaceTileColors(newValue);
        }
    }

    public void RemoveTileColors() {
        tileColorsEntity.Destroy();
    }

    public GameEntity topModalEntity { get { return GetGroup(GameMatcher.TopModal).GetSingleEntity(); } }
    /// <summary>
    /// TopModal follows the same single-entity flag rule.
    /// </summary>
    public bool isTopModal {
        get { return topModalEntity != null; }
        set {
            var entity = topModalEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isTopModal = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity tutorialEntity { get { return GetGroup(GameMatcher.Tutorial).GetSingleEntity(); } }
    /// <summary>
    /// Tutorial is a flag, while the tutorial's current step is a separate int component on its own
    /// entity.
    /// </summary>
    public bool isTutorial {
        get { return tutorialEntity != null; }
        set {
            var entity = tutorialEntity;
            if (value != (entity != null)) {
                if (value) {
                    CreateEntity().isTutorial = true;
                } else {
                    entity.Destroy();
                }
            }
        }
    }

    public GameEntity tutorialStepEntity { get { return GetGroup(GameMatcher.TutorialStep).GetSingleEntity(); } }
    public TutorialStepComponent tutorialStep { get { return tutorialStepEntity.tutorialStep; } }
    public bool hasTutorialStep { get { return tutorialStepEntity != null; } }

    /// <summary>
    /// Throws EntitasException when a TutorialStep entity exists; ReplaceTutorialStep covers both
    /// cases.
    /// </summary>
    public GameEntity SetTutorialStep(int newValue) {
        if (hasTutorialStep) {
            throw new Entitas.EntitasException("Could not set TutorialStep!\n" + this + " already has an entity with TutorialStepComponent!",
                "You should check if the context already has a tutorialStepEntity before setting it or use context.ReplaceTutorialStep().");
        }
        var entity = CreateEntity();
        entity.AddTutorialStep(newValue);
        return entity;
    }

    public void ReplaceTutorialStep(int newValue) {
        var entity = tutorialStepEntity;
        if (entity == null) {
            entity = SetTutorialStep(newValue);
        } else {
            entity.ReplaceTutorialStep(newValue);
        }
    }

    public void RemoveTutorialStep() {
        tutorialStepEntity.Destroy();
    }

    public GameEntity undoCountEntity { get { return GetGroup(GameMatcher.UndoCount).GetSingleEntity(); } }
    /// <summary>
    /// Reading undoCount without an entity throws, so check hasUndoCount first.
    /// </summary>
    public UndoCountComponent undoCount { get { return undoCountEntity.undoCount; } }
    public bool hasUndoCount { get { return undoCountEntity != null; } }

    public GameEntity SetUndoCount(int newValue) {
        if (hasUndoCount) {
            throw new Entitas.EntitasException("Could not set UndoCount!\n" + this + " already has an entity with UndoCountComponent!",
                "You should check if the context already has a undoCountEntity before setting it or use context.ReplaceUndoCount().");
        }
        var entity = CreateEntity();
        entity.AddUndoCount(newValue);
        return entity;
    }

    /// <summary>
    /// Safe to call whether or not an undo count exists. ReplaceUndoCount(0) with no entity creates
    /// one; with an entity, it replaces the value in place.
    /// </summary>
    public void ReplaceUndoCount(int newValue) {
        var entity = undoCountEntity;
        if (entity == null) {
            entity = SetUndoCount(newValue);
        } else {
            entity.ReplaceUndoCount(newValue);
        }
    }

    /// <summary>
    /// Destroys the undo count entity and requires that entity to exist.
    /// </summary>
    public void RemoveUndoCount() {
        undoCountEntity.Destroy();
    }
}
