/*
 * Gives the game's entity type ready-made Entitas matchers, the filters that pick which entities a
 * group or collector sees. Four static pass-throughs build all-of or any-of matchers on demand
 * from component indices or from other matchers. Every other member is a property that builds a
 * one-component all-of matcher the first time it is read and keeps it in a static field. Each
 * property's matcher gets the shared component-name table from GameComponentsLookup, and the
 * property returns that same instance from then on. Nothing here holds entities; the class only
 * builds and caches filter objects.
 */
using Entitas;

/// <summary>
/// All members are static, so callers use GameMatcher.X directly without creating an instance. Each
/// property below pairs with one static field and one component index from GameComponentsLookup.
/// </summary>
public sealed class GameMatcher {
    /// <summary>
    /// Forwards to Entitas unchanged, so an entity matches only if it has every listed component.
    /// For example, AllOf(GameComponentsLookup.Tile, GameComponentsLookup.GridPosition) skips an
    /// entity that has Tile alone. Unlike the cached properties, this overload sets no
    /// componentNames, so Entitas prints the matcher with raw numeric indices.
    /// </summary>
    public static IAllOfMatcher<GameEntity> AllOf(params int[] indices) {
        return Entitas.Matcher<GameEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines the component indices of the given matchers into one all-of matcher. This is how
    /// the cached properties below are usually joined: GameMatcher.AllOf(GameMatcher.Tile,
    /// GameMatcher.TileFilled) matches an entity only when both components are present. Each call
    /// returns a new matcher, and nothing caches it.
    /// </summary>
    public static IAllOfMatcher<GameEntity> AllOf(params IMatcher<GameEntity>[] matchers) {
        return Entitas.Matcher<GameEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Builds an any-of matcher, so an entity matches if it has at least one listed component. With
    /// the indices of Pause and Suspended, an entity with only Pause matches, and one with neither
    /// does not. As with the index form of AllOf, no names are attached.
    /// </summary>
    public static IAnyOfMatcher<GameEntity> AnyOf(params int[] indices) {
        return Entitas.Matcher<GameEntity>.AnyOf(indices);
    }

    /// <summary>
    /// This is the any-of counterpart of the matcher-combining AllOf. For example,
    /// AnyOf(GameMatcher.LevelComplete, GameMatcher.LevelFailed) matches an entity holding either
    /// component. The returned IAnyOfMatcher can still be narrowed with NoneOf.
    /// </summary>
    public static IAnyOfMatcher<GameEntity> AnyOf(params IMatcher<GameEntity>[] matchers) {
        return Entitas.Matcher<GameEntity>.AnyOf(matchers);
    }

    /// <summary>
    /// Stays null until AnyCloseAllPopupsListener is first read, then holds the one matcher handed
    /// out from then on. Being static, it is shared by every caller in the process.
    /// </summary>
    static IMatcher<GameEntity> _matcherAnyCloseAllPopupsListener;

    /// <summary>
    /// Every property in this class follows the same lazy pattern: check the field, build on the
    /// first read, then return the cached instance. The result matches any entity carrying the
    /// AnyCloseAllPopupsListener component, whatever other components it has.
    /// </summary>
    public static IMatcher<GameEntity> AnyCloseAllPopupsListener {
        get {
            // This null test is the only gate, and no shown code resets the field. So the Entitas
            // build call runs once, and every later read costs just a field load.
            if (_matcherAnyCloseAllPopupsListener == null) {
                // AllOf returns an interface, but componentNames can only be set on the concrete
                // Matcher<GameEntity>. That is why the result is cast before the next line.
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyCloseAllPopupsListener);
                // The name table is indexed by component index. Once it is attached, the matcher's
                // text form shows component names instead of bare numbers, which helps when
                // inspecting groups while debugging.
                matcher.componentNames = GameComponentsLookup.componentNames;
                // The field is stored only after the names are attached, so the cached matcher
                // always carries them when it is returned.
                _matcherAnyCloseAllPopupsListener = matcher;
            }

            // Returns the same reference on every call, so two groups asked for with this property
            // get an identical matcher object.
            return _matcherAnyCloseAllPopupsListener;
        }
    }

    static IMatcher<GameEntity> _matcherAnyCurrentLevelListener;

    /// <summary>
    /// A separate index from AnyCurrentLevelRemovedListener below. An entity that carries only one
    /// of the two listener components matches only that one matcher.
    /// </summary>
    public static IMatcher<GameEntity> AnyCurrentLevelListener {
        get {
            if (_matcherAnyCurrentLevelListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyCurrentLevelListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyCurrentLevelListener = matcher;
            }

            return _matcherAnyCurrentLevelListener;
        }
    }

    static IMatcher<GameEntity> _matcherAnyCurrentLevelRemovedListener;

    public static IMatcher<GameEntity> AnyCurrentLevelRemovedListener {
        get {
            // Built on the first read, like the rest. To watch both the add and remove listeners
            // at once, pass both properties to AnyOf(params IMatcher<GameEntity>[]).
            if (_matcherAnyCurrentLevelRemovedListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyCurrentLevelRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyCurrentLevelRemovedListener = matcher;
            }

            return _matcherAnyCurrentLevelRemovedListener;
        }
    }

    static IMatcher<GameEntity> _matcherAnyGridSizeListener;

    /// <summary>
    /// Matches entities holding the AnyGridSizeListener component. The GridSize data itself has its
    /// own matcher further down.
    /// </summary>
    public static IMatcher<GameEntity> AnyGridSizeListener {
        get {
            if (_matcherAnyGridSizeListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyGridSizeListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyGridSizeListener = matcher;
            }

            return _matcherAnyGridSizeListener;
        }
    }

    static IMatcher<GameEntity> _matcherAnyLevelCompleteListener;

    /// <summary>
    /// This one-index matcher can be combined through AllOf(matchers) with other cached matchers to
    /// require several listener components together.
    /// </summary>
    public static IMatcher<GameEntity> AnyLevelCompleteListener {
        get {
            if (_matcherAnyLevelCompleteListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyLevelCompleteListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyLevelCompleteListener = matcher;
            }

            return _matcherAnyLevelCompleteListener;
        }
    }

    static IMatcher<GameEntity> _matcherAnyLevelFailedListener;

    /// <summary>
    /// The Failed listener and the FailedRemoved listener at the next property are distinct
    /// indices, and each gets its own cached field.
    /// </summary>
    public static IMatcher<GameEntity> AnyLevelFailedListener {
        get {
            if (_matcherAnyLevelFailedListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyLevelFailedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyLevelFailedListener = matcher;
            }

            return _matcherAnyLevelFailedListener;
        }
    }

    static IMatcher<GameEntity> _matcherAnyLevelFailedRemovedListener;

    public static IMatcher<GameEntity> AnyLevelFailedRemovedListener {
        get {
            // Until this getter has run once, the backing field above is null. Read the field only
            // through the property.
            if (_matcherAnyLevelFailedRemovedListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyLevelFailedRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyLevelFailedRemovedListener = matcher;
            }

            return _matcherAnyLevelFailedRemovedListener;
        }
    }

    static IMatcher<GameEntity> _matcherAnyLevelStepsListener;

    /// <summary>
    /// Matches entities carrying AnyLevelStepsListener. The step data itself is matched by
    /// LevelSteps.
    /// </summary>
    public static IMatcher<GameEntity> AnyLevelStepsListener {
        get {
            if (_matcherAnyLevelStepsListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyLevelStepsListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyLevelStepsListener = matcher;
            }

            return _matcherAnyLevelStepsListener;
        }
    }

    static IMatcher<GameEntity> _matcherAnyPauseListener;

    /// <summary>
    /// Pairs with AnyPauseRemovedListener. An entity with both listener components matches each of
    /// the two matchers on its own.
    /// </summary>
    public static IMatcher<GameEntity> AnyPauseListener {
        get {
            if (_matcherAnyPauseListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyPauseListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyPauseListener = matcher;
            }

            return _matcherAnyPauseListener;
        }
    }

    static IMatcher<GameEntity> _matcherAnyPauseRemovedListener;

    /// <summary>
    /// As with every getter here, the first read allocates and later reads reuse the stored
    /// matcher.
    /// </summary>
    public static IMatcher<GameEntity> AnyPauseRemovedListener {
        get {
            if (_matcherAnyPauseRemovedListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyPauseRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyPauseRemovedListener = matcher;
            }

            return _matcherAnyPauseRemovedListener;
        }
    }

    static IMatcher<GameEntity> _matcherAnyShowHintListener;

    /// <summary>
    /// Selects holders of AnyShowHintListener. The component being listened for is matched
    /// separately by ShowHint.
    /// </summary>
    public static IMatcher<GameEntity> AnyShowHintListener {
        get {
            if (_matcherAnyShowHintListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyShowHintListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyShowHintListener = matcher;
            }

            return _matcherAnyShowHintListener;
        }
    }

    static IMatcher<GameEntity> _matcherAnyShowHintRemovedListener;

    /// <summary>
    /// This is the removal-side counterpart of AnyShowHintListener and is built from its own lookup
    /// index.
    /// </summary>
    public static IMatcher<GameEntity> AnyShowHintRemovedListener {
        get {
            if (_matcherAnyShowHintRemovedListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyShowHintRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyShowHintRemovedListener = matcher;
            }

            return _matcherAnyShowHintRemovedListener;
        }
    }

    static IMatcher<GameEntity> _matcherAnyTileColorsListener;

    /// <summary>
    /// Matches entities carrying AnyTileColorsListener. Entities with TileColors data are picked up
    /// by the TileColors property.
    /// </summary>
    public static IMatcher<GameEntity> AnyTileColorsListener {
        get {
            if (_matcherAnyTileColorsListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyTileColorsListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyTileColorsListener = matcher;
            }

            return _matcherAnyTileColorsListener;
        }
    }

    static IMatcher<GameEntity> _matcherAnyTutorialListener;

    /// <summary>
    /// This is one of three tutorial listener matchers. Each covers a different index, so AnyOf
    /// over all three would match an entity with any of them.
    /// </summary>
    public static IMatcher<GameEntity> AnyTutorialListener {
        get {
            if (_matcherAnyTutorialListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyTutorialListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyTutorialListener = matcher;
            }

            return _matcherAnyTutorialListener;
        }
    }

    static IMatcher<GameEntity> _matcherAnyTutorialRemovedListener;

    /// <summary>
    /// Built once and shared. The cast and name assignment follow the same order as every other
    /// getter.
    /// </summary>
    public static IMatcher<GameEntity> AnyTutorialRemovedListener {
        get {
            if (_matcherAnyTutorialRemovedListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyTutorialRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyTutorialRemovedListener = matcher;
            }

            return _matcherAnyTutorialRemovedListener;
        }
    }

    static IMatcher<GameEntity> _matcherAnyTutorialStepListener;

    /// <summary>
    /// Matches only the step listener component, not the plain tutorial listener above it.
    /// </summary>
    public static IMatcher<GameEntity> AnyTutorialStepListener {
        get {
            if (_matcherAnyTutorialStepListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyTutorialStepListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyTutorialStepListener = matcher;
            }

            return _matcherAnyTutorialStepListener;
        }
    }

    static IMatcher<GameEntity> _matcherAnyUndoCountListener;

    /// <summary>
    /// Selects entities holding AnyUndoCountListener. UndoCount near the end of the class matches
    /// the counted value itself.
    /// </summary>
    public static IMatcher<GameEntity> AnyUndoCountListener {
        get {
            if (_matcherAnyUndoCountListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AnyUndoCountListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAnyUndoCountListener = matcher;
            }

            return _matcherAnyUndoCountListener;
        }
    }

    static IMatcher<GameEntity> _matcherAppCanvas;

    /// <summary>
    /// This one-component matcher is the usual argument when asking a context for a group of every
    /// entity with AppCanvas.
    /// </summary>
    public static IMatcher<GameEntity> AppCanvas {
        get {
            if (_matcherAppCanvas == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.AppCanvas);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAppCanvas = matcher;
            }

            return _matcherAppCanvas;
        }
    }

    static IMatcher<GameEntity> _matcherAsset;

    /// <summary>
    /// Matches every entity with the Asset component. Combine it with View through AllOf(matchers)
    /// to require both.
    /// </summary>
    public static IMatcher<GameEntity> Asset {
        get {
            if (_matcherAsset == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Asset);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherAsset = matcher;
            }

            return _matcherAsset;
        }
    }

    static IMatcher<GameEntity> _matcherCloseAllPopups;

    /// <summary>
    /// Selects entities holding CloseAllPopups. Its listener counterpart is
    /// AnyCloseAllPopupsListener at the top of the class.
    /// </summary>
    public static IMatcher<GameEntity> CloseAllPopups {
        get {
            if (_matcherCloseAllPopups == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CloseAllPopups);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCloseAllPopups = matcher;
            }

            return _matcherCloseAllPopups;
        }
    }

    static IMatcher<GameEntity> _matcherCurrentLevel;

    /// <summary>
    /// Matches entities with CurrentLevel. Both AnyCurrentLevelListener and
    /// AnyCurrentLevelRemovedListener pair with this index.
    /// </summary>
    public static IMatcher<GameEntity> CurrentLevel {
        get {
            if (_matcherCurrentLevel == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.CurrentLevel);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherCurrentLevel = matcher;
            }

            return _matcherCurrentLevel;
        }
    }

    static IMatcher<GameEntity> _matcherDestroyed;

    /// <summary>
    /// Matches entities that have the Destroyed component. A filter that excludes them can chain it
    /// as GameMatcher.AllOf(GameMatcher.Tile).NoneOf(GameMatcher.Destroyed).
    /// </summary>
    public static IMatcher<GameEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Destroyed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    static IMatcher<GameEntity> _matcherFold;

    /// <summary>
    /// Fold, Folded, Unfolded and Unfolding are four separate indices. An entity holding Folded
    /// does not match Fold unless it also has Fold.
    /// </summary>
    public static IMatcher<GameEntity> Fold {
        get {
            if (_matcherFold == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Fold);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFold = matcher;
            }

            return _matcherFold;
        }
    }

    static IMatcher<GameEntity> _matcherFolded;

    /// <summary>
    /// Matches holders of Folded only. AnyOf(GameMatcher.Folded, GameMatcher.Unfolded) would match
    /// an entity in either state.
    /// </summary>
    public static IMatcher<GameEntity> Folded {
        get {
            if (_matcherFolded == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Folded);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFolded = matcher;
            }

            return _matcherFolded;
        }
    }

    static IMatcher<GameEntity> _matcherFoldedListener;

    /// <summary>
    /// This is the per-entity listener for Folded. Unlike the Any-prefixed matchers, its name
    /// carries no Any.
    /// </summary>
    public static IMatcher<GameEntity> FoldedListener {
        get {
            if (_matcherFoldedListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.FoldedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherFoldedListener = matcher;
            }

            return _matcherFoldedListener;
        }
    }

    static IMatcher<GameEntity> _matcherGameCanvas;

    /// <summary>
    /// Selects entities with GameCanvas. It is a separate index from AppCanvas, so neither matcher
    /// picks up the other's entities.
    /// </summary>
    public static IMatcher<GameEntity> GameCanvas {
        get {
            if (_matcherGameCanvas == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GameCanvas);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGameCanvas = matcher;
            }

            return _matcherGameCanvas;
        }
    }

    static IMatcher<GameEntity> _matcherGameDestroyedListener;

    /// <summary>
    /// Matches entities carrying GameDestroyedListener. This is a different index from Destroyed.
    /// </summary>
    public static IMatcher<GameEntity> GameDestroyedListener {
        get {
            if (_matcherGameDestroyedListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GameDestroyedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGameDestroyedListener = matcher;
            }

            return _matcherGameDestroyedListener;
        }
    }

    static IMatcher<GameEntity> _matcherGameMenu;

    /// <summary>
    /// Selects entities holding GameMenu. MainMenu is a distinct component with its own cached
    /// matcher.
    /// </summary>
    public static IMatcher<GameEntity> GameMenu {
        get {
            if (_matcherGameMenu == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GameMenu);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGameMenu = matcher;
            }

            return _matcherGameMenu;
        }
    }

    static IMatcher<GameEntity> _matcherGridPosition;

    /// <summary>
    /// Matches entities with GridPosition. GridPositionListener is matched separately, so requiring
    /// both takes AllOf(GameMatcher.GridPosition, GameMatcher.GridPositionListener).
    /// </summary>
    public static IMatcher<GameEntity> GridPosition {
        get {
            if (_matcherGridPosition == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GridPosition);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGridPosition = matcher;
            }

            return _matcherGridPosition;
        }
    }

    static IMatcher<GameEntity> _matcherGridPositionListener;

    /// <summary>
    /// Built on the first read, then cached, like the position matcher above it.
    /// </summary>
    public static IMatcher<GameEntity> GridPositionListener {
        get {
            if (_matcherGridPositionListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GridPositionListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGridPositionListener = matcher;
            }

            return _matcherGridPositionListener;
        }
    }

    static IMatcher<GameEntity> _matcherGridSize;

    /// <summary>
    /// Matches holders of GridSize. The Any-prefixed listener for it is near the top of the class.
    /// </summary>
    public static IMatcher<GameEntity> GridSize {
        get {
            if (_matcherGridSize == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.GridSize);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherGridSize = matcher;
            }

            return _matcherGridSize;
        }
    }

    static IMatcher<GameEntity> _matcherHint;

    /// <summary>
    /// Selects entities with Hint. ShowHint and TileHintIndex are distinct indices, each with its
    /// own matcher.
    /// </summary>
    public static IMatcher<GameEntity> Hint {
        get {
            if (_matcherHint == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Hint);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherHint = matcher;
            }

            return _matcherHint;
        }
    }

    static IMatcher<GameEntity> _matcherLevelComplete;

    /// <summary>
    /// Matches entities holding LevelComplete. Its listener matcher is AnyLevelCompleteListener.
    /// </summary>
    public static IMatcher<GameEntity> LevelComplete {
        get {
            if (_matcherLevelComplete == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LevelComplete);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevelComplete = matcher;
            }

            return _matcherLevelComplete;
        }
    }

    static IMatcher<GameEntity> _matcherLevelFailed;

    /// <summary>
    /// Matches holders of LevelFailed. Both the listener and the removed-listener matchers above
    /// pair with this index.
    /// </summary>
    public static IMatcher<GameEntity> LevelFailed {
        get {
            if (_matcherLevelFailed == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LevelFailed);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevelFailed = matcher;
            }

            return _matcherLevelFailed;
        }
    }

    static IMatcher<GameEntity> _matcherLevelsConfig;

    /// <summary>
    /// Selects entities with LevelsConfig. The matcher does not require or inspect any other
    /// component.
    /// </summary>
    public static IMatcher<GameEntity> LevelsConfig {
        get {
            if (_matcherLevelsConfig == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LevelsConfig);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevelsConfig = matcher;
            }

            return _matcherLevelsConfig;
        }
    }

    static IMatcher<GameEntity> _matcherLevelShape;

    /// <summary>
    /// Matches entities holding LevelShape. LevelShapeListener, the next property, covers the
    /// listener index.
    /// </summary>
    public static IMatcher<GameEntity> LevelShape {
        get {
            if (_matcherLevelShape == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LevelShape);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevelShape = matcher;
            }

            return _matcherLevelShape;
        }
    }

    static IMatcher<GameEntity> _matcherLevelShapeListener;

    /// <summary>
    /// Like every other property, it returns the cached instance after the first build.
    /// </summary>
    public static IMatcher<GameEntity> LevelShapeListener {
        get {
            if (_matcherLevelShapeListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LevelShapeListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevelShapeListener = matcher;
            }

            return _matcherLevelShapeListener;
        }
    }

    static IMatcher<GameEntity> _matcherLevelSteps;

    /// <summary>
    /// Matches holders of LevelSteps. The listener side is AnyLevelStepsListener.
    /// </summary>
    public static IMatcher<GameEntity> LevelSteps {
        get {
            if (_matcherLevelSteps == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.LevelSteps);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherLevelSteps = matcher;
            }

            return _matcherLevelSteps;
        }
    }

    static IMatcher<GameEntity> _matcherMainMenu;

    /// <summary>
    /// Selects entities with MainMenu. This matcher does not pick up entities that have only
    /// GameMenu.
    /// </summary>
    public static IMatcher<GameEntity> MainMenu {
        get {
            if (_matcherMainMenu == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.MainMenu);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherMainMenu = matcher;
            }

            return _matcherMainMenu;
        }
    }

    static IMatcher<GameEntity> _matcherModal;

    /// <summary>
    /// Modal and TopModal are separate indices. An entity with TopModal but no Modal does not match
    /// this matcher.
    /// </summary>
    public static IMatcher<GameEntity> Modal {
        get {
            if (_matcherModal == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Modal);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherModal = matcher;
            }

            return _matcherModal;
        }
    }

    static IMatcher<GameEntity> _matcherObjectPool;

    /// <summary>
    /// Matches entities carrying ObjectPool. Pooled, a few properties down, is a different
    /// component.
    /// </summary>
    public static IMatcher<GameEntity> ObjectPool {
        get {
            if (_matcherObjectPool == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ObjectPool);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherObjectPool = matcher;
            }

            return _matcherObjectPool;
        }
    }

    static IMatcher<GameEntity> _matcherParent;

    /// <summary>
    /// Selects entities with Parent. The matcher checks only that the component is present, never
    /// what it refers to.
    /// </summary>
    public static IMatcher<GameEntity> Parent {
        get {
            if (_matcherParent == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Parent);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherParent = matcher;
            }

            return _matcherParent;
        }
    }

    static IMatcher<GameEntity> _matcherPause;

    /// <summary>
    /// Matches holders of Pause. The Any-prefixed Pause listeners near the top pair with this
    /// index.
    /// </summary>
    public static IMatcher<GameEntity> Pause {
        get {
            if (_matcherPause == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Pause);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPause = matcher;
            }

            return _matcherPause;
        }
    }

    static IMatcher<GameEntity> _matcherPooled;

    /// <summary>
    /// Selects entities with Pooled. It does not match entities that have only ObjectPool.
    /// </summary>
    public static IMatcher<GameEntity> Pooled {
        get {
            if (_matcherPooled == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Pooled);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPooled = matcher;
            }

            return _matcherPooled;
        }
    }

    static IMatcher<GameEntity> _matcherPosition3;

    /// <summary>
    /// Matches entities holding Position3. It has no relation to GridPosition in matching terms,
    /// because each index is tested on its own.
    /// </summary>
    public static IMatcher<GameEntity> Position3 {
        get {
            if (_matcherPosition3 == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Position3);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPosition3 = matcher;
            }

            return _matcherPosition3;
        }
    }

    static IMatcher<GameEntity> _matcherPosition3Listener;

    /// <summary>
    /// This is the listener matcher for Position3, cached in its own field.
    /// </summary>
    public static IMatcher<GameEntity> Position3Listener {
        get {
            if (_matcherPosition3Listener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Position3Listener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherPosition3Listener = matcher;
            }

            return _matcherPosition3Listener;
        }
    }

    static IMatcher<GameEntity> _matcherShowHint;

    /// <summary>
    /// Selects entities with ShowHint. Its add and remove listener matchers are near the top of the
    /// class.
    /// </summary>
    public static IMatcher<GameEntity> ShowHint {
        get {
            if (_matcherShowHint == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.ShowHint);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherShowHint = matcher;
            }

            return _matcherShowHint;
        }
    }

    static IMatcher<GameEntity> _matcherSuspended;

    /// <summary>
    /// Matches holders of Suspended. Combine it with AnyOf(matchers) alongside Pause to catch
    /// entities with either.
    /// </summary>
    public static IMatcher<GameEntity> Suspended {
        get {
            if (_matcherSuspended == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Suspended);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherSuspended = matcher;
            }

            return _matcherSuspended;
        }
    }

    static IMatcher<GameEntity> _matcherTileColors;

    /// <summary>
    /// Selects entities with TileColors. The only listener matcher for it here is
    /// AnyTileColorsListener.
    /// </summary>
    public static IMatcher<GameEntity> TileColors {
        get {
            if (_matcherTileColors == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileColors);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileColors = matcher;
            }

            return _matcherTileColors;
        }
    }

    static IMatcher<GameEntity> _matcherTileComplete;

    /// <summary>
    /// Matches TileComplete holders. An entity with Tile but not TileComplete is left out.
    /// </summary>
    public static IMatcher<GameEntity> TileComplete {
        get {
            if (_matcherTileComplete == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileComplete);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileComplete = matcher;
            }

            return _matcherTileComplete;
        }
    }

    static IMatcher<GameEntity> _matcherTileCompleteListener;

    /// <summary>
    /// This is the listener matcher for TileComplete, kept apart from TileListener.
    /// </summary>
    public static IMatcher<GameEntity> TileCompleteListener {
        get {
            if (_matcherTileCompleteListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileCompleteListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileCompleteListener = matcher;
            }

            return _matcherTileCompleteListener;
        }
    }

    static IMatcher<GameEntity> _matcherTile;

    /// <summary>
    /// Matches every entity with Tile, whatever tile-state components it also holds. An entity with
    /// Tile and TileFilled matches both Tile and TileFilled but not TileFilledListener.
    /// </summary>
    public static IMatcher<GameEntity> Tile {
        get {
            if (_matcherTile == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Tile);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTile = matcher;
            }

            return _matcherTile;
        }
    }

    static IMatcher<GameEntity> _matcherTileFilled;

    /// <summary>
    /// Selects entities with TileFilled.
    /// GameMatcher.AllOf(GameMatcher.Tile).NoneOf(GameMatcher.TileFilled) would select the tiles
    /// without it.
    /// </summary>
    public static IMatcher<GameEntity> TileFilled {
        get {
            if (_matcherTileFilled == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileFilled);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileFilled = matcher;
            }

            return _matcherTileFilled;
        }
    }

    static IMatcher<GameEntity> _matcherTileFilledListener;

    /// <summary>
    /// This is the per-entity listener for TileFilled being added. The removal listener is the next
    /// property.
    /// </summary>
    public static IMatcher<GameEntity> TileFilledListener {
        get {
            if (_matcherTileFilledListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileFilledListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileFilledListener = matcher;
            }

            return _matcherTileFilledListener;
        }
    }

    static IMatcher<GameEntity> _matcherTileFilledRemovedListener;

    /// <summary>
    /// Matches holders of TileFilledRemovedListener, an index separate from both TileFilled and
    /// TileFilledListener.
    /// </summary>
    public static IMatcher<GameEntity> TileFilledRemovedListener {
        get {
            if (_matcherTileFilledRemovedListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileFilledRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileFilledRemovedListener = matcher;
            }

            return _matcherTileFilledRemovedListener;
        }
    }

    static IMatcher<GameEntity> _matcherTileHintIndex;

    /// <summary>
    /// Selects entities with TileHintIndex. The matcher only tests that the component is present
    /// and does not look at the index value it stores.
    /// </summary>
    public static IMatcher<GameEntity> TileHintIndex {
        get {
            if (_matcherTileHintIndex == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileHintIndex);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileHintIndex = matcher;
            }

            return _matcherTileHintIndex;
        }
    }

    static IMatcher<GameEntity> _matcherTileHintIndexListener;

    /// <summary>
    /// This is the add-side listener matcher for TileHintIndex.
    /// </summary>
    public static IMatcher<GameEntity> TileHintIndexListener {
        get {
            if (_matcherTileHintIndexListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileHintIndexListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileHintIndexListener = matcher;
            }

            return _matcherTileHintIndexListener;
        }
    }

    static IMatcher<GameEntity> _matcherTileHintIndexRemovedListener;

    /// <summary>
    /// This is the remove-side listener matcher for TileHintIndex, cached separately from the add
    /// side.
    /// </summary>
    public static IMatcher<GameEntity> TileHintIndexRemovedListener {
        get {
            if (_matcherTileHintIndexRemovedListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileHintIndexRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileHintIndexRemovedListener = matcher;
            }

            return _matcherTileHintIndexRemovedListener;
        }
    }

    static IMatcher<GameEntity> _matcherTileListener;

    /// <summary>
    /// Matches entities holding TileListener. This is a distinct index from Tile and from the other
    /// tile listeners.
    /// </summary>
    public static IMatcher<GameEntity> TileListener {
        get {
            if (_matcherTileListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TileListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTileListener = matcher;
            }

            return _matcherTileListener;
        }
    }

    static IMatcher<GameEntity> _matcherTopModal;

    /// <summary>
    /// Selects TopModal holders. Its add and remove listener matchers follow.
    /// </summary>
    public static IMatcher<GameEntity> TopModal {
        get {
            if (_matcherTopModal == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TopModal);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTopModal = matcher;
            }

            return _matcherTopModal;
        }
    }

    static IMatcher<GameEntity> _matcherTopModalListener;

    /// <summary>
    /// This is the add-side listener matcher for TopModal.
    /// </summary>
    public static IMatcher<GameEntity> TopModalListener {
        get {
            if (_matcherTopModalListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TopModalListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTopModalListener = matcher;
            }

            return _matcherTopModalListener;
        }
    }

    static IMatcher<GameEntity> _matcherTopModalRemovedListener;

    /// <summary>
    /// This is the remove-side listener matcher for TopModal.
    /// </summary>
    public static IMatcher<GameEntity> TopModalRemovedListener {
        get {
            if (_matcherTopModalRemovedListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TopModalRemovedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTopModalRemovedListener = matcher;
            }

            return _matcherTopModalRemovedListener;
        }
    }

    static IMatcher<GameEntity> _matcherTutorial;

    /// <summary>
    /// Matches entities with Tutorial. Three Any-prefixed tutorial listener matchers pair with this
    /// index and TutorialStep.
    /// </summary>
    public static IMatcher<GameEntity> Tutorial {
        get {
            if (_matcherTutorial == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Tutorial);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTutorial = matcher;
            }

            return _matcherTutorial;
        }
    }

    static IMatcher<GameEntity> _matcherTutorialStep;

    /// <summary>
    /// Selects entities holding TutorialStep. An entity with only Tutorial does not match it.
    /// </summary>
    public static IMatcher<GameEntity> TutorialStep {
        get {
            if (_matcherTutorialStep == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.TutorialStep);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherTutorialStep = matcher;
            }

            return _matcherTutorialStep;
        }
    }

    static IMatcher<GameEntity> _matcherUndoCount;

    /// <summary>
    /// Matches UndoCount holders. It pairs with AnyUndoCountListener near the top.
    /// </summary>
    public static IMatcher<GameEntity> UndoCount {
        get {
            if (_matcherUndoCount == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.UndoCount);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherUndoCount = matcher;
            }

            return _matcherUndoCount;
        }
    }

    static IMatcher<GameEntity> _matcherUnfolded;

    /// <summary>
    /// Selects entities with Unfolded. It is exclusive of Folded only if the rest of the game never
    /// adds both components.
    /// </summary>
    public static IMatcher<GameEntity> Unfolded {
        get {
            if (_matcherUnfolded == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Unfolded);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherUnfolded = matcher;
            }

            return _matcherUnfolded;
        }
    }

    static IMatcher<GameEntity> _matcherUnfoldedListener;

    /// <summary>
    /// This is the listener matcher for Unfolded, kept apart from FoldedListener.
    /// </summary>
    public static IMatcher<GameEntity> UnfoldedListener {
        get {
            if (_matcherUnfoldedListener == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.UnfoldedListener);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherUnfoldedListener = matcher;
            }

            return _matcherUnfoldedListener;
        }
    }

    static IMatcher<GameEntity> _matcherUnfolding;

    /// <summary>
    /// Matches entities holding Unfolding. It is a separate index from Unfolded and from Fold.
    /// </summary>
    public static IMatcher<GameEntity> Unfolding {
        get {
            if (_matcherUnfolding == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.Unfolding);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherUnfolding = matcher;
            }

            return _matcherUnfolding;
        }
    }

    static IMatcher<GameEntity> _matcherView;

    /// <summary>
    /// Matches every entity with View. This is the last cached matcher, and it is built lazily like
    /// all the others.
    /// </summary>
    public static IMatcher<GameEntity> View {
        get {
            if (_matcherView == null) {
                var matcher = (Matcher<GameEntity>)Entitas.Matcher<GameEntity>.AllOf(GameComponentsLookup.View);
                matcher.componentNames = GameComponentsLookup.componentNames;
                _matcherView = matcher;
            }

            // Returns the cached instance. The field is never written after the first build, so
            // every caller shares this one matcher.
            return _matcherView;
        }
    }
}
