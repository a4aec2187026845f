/// <summary>
/// Gives each component of the Game context a fixed integer index. It also holds two parallel
/// arrays, names and types, where position i describes the component whose constant equals i.
/// GameContext passes TotalComponents and both arrays to its Entitas base, so the component slots
/// on every Game entity and the names reported for them all rest on this one numbering. Entity and
/// context members reach components only through these constants, so a constant, its name and its
/// type must stay at the same position.
/// </summary>
public static class GameComponentsLookup {

    /// <summary>
    /// Indexes run from 0 to 68 with no gaps. A component with listener variants gets one index per
    /// variant: for example, Tile is 51 and TileListener is 58. These are separate components, and
    /// an entity holds or lacks each of them on its own.
    /// </summary>
    public const int AnyCloseAllPopupsListener = 0;
    public const int AnyCurrentLevelListener = 1;
    public const int AnyCurrentLevelRemovedListener = 2;
    public const int AnyGridSizeListener = 3;
    public const int AnyLevelCompleteListener = 4;
    public const int AnyLevelFailedListener = 5;
    public const int AnyLevelFailedRemovedListener = 6;
    public const int AnyLevelStepsListener = 7;
    public const int AnyPauseListener = 8;
    public const int AnyPauseRemovedListener = 9;
    public const int AnyShowHintListener = 10;
    public const int AnyShowHintRemovedListener = 11;
    public const int AnyTileColorsListener = 12;
    public const int AnyTutorialListener = 13;
    public const int AnyTutorialRemovedListener = 14;
    public const int AnyTutorialStepListener = 15;
    public const int AnyUndoCountListener = 16;
    /// <summary>
    /// Indexes 0 to 16 are all Any…Listener components. From 17 on come the data, flag and
    /// per-entity listener components.
    /// </summary>
    public const int AppCanvas = 17;
    public const int Asset = 18;
    public const int CloseAllPopups = 19;
    public const int CurrentLevel = 20;
    public const int Destroyed = 21;
    public const int Fold = 22;
    public const int Folded = 23;
    public const int FoldedListener = 24;
    public const int GameCanvas = 25;
    public const int GameDestroyedListener = 26;
    public const int GameMenu = 27;
    public const int GridPosition = 28;
    public const int GridPositionListener = 29;
    public const int GridSize = 30;
    public const int Hint = 31;
    public const int LevelComplete = 32;
    public const int LevelFailed = 33;
    public const int LevelsConfig = 34;
    public const int LevelShape = 35;
    public const int LevelShapeListener = 36;
    public const int LevelSteps = 37;
    public const int MainMenu = 38;
    public const int Modal = 39;
    public const int ObjectPool = 40;
    public const int Parent = 41;
    public const int Pause = 42;
    public const int Pooled = 43;
    public const int Position3 = 44;
    public const int Position3Listener = 45;
    public const int ShowHint = 46;
    public const int Suspended = 47;
    /// <summary>
    /// Position 48 of componentTypes holds the TileColors class itself rather than a type ending in
    /// Component. GameContext's tileColors accessor returns that same type.
    /// </summary>
    public const int TileColors = 48;
    public const int TileComplete = 49;
    public const int TileCompleteListener = 50;
    public const int Tile = 51;
    public const int TileFilled = 52;
    public const int TileFilledListener = 53;
    public const int TileFilledRemovedListener = 54;
    public const int TileHintIndex = 55;
    public const int TileHintIndexListener = 56;
    public const int TileHintIndexRemovedListener = 57;
    public const int TileListener = 58;
    public const int TopModal = 59;
    public const int TopModalListener = 60;
    public const int TopModalRemovedListener = 61;
    public const int Tutorial = 62;
    public const int TutorialStep = 63;
    public const int UndoCount = 64;
    public const int Unfolded = 65;
    public const int UnfoldedListener = 66;
    public const int Unfolding = 67;
    public const int View = 68;

    /// <summary>
    /// Equals the highest index plus one (68 + 1 = 69) and the number of entries in each array
    /// below. Adding a component needs a new constant, a raised total and an entry at the same
    /// position in both arrays. Otherwise a lookup by index reads the wrong name or type.
    /// </summary>
    public const int TotalComponents = 69;

    /// <summary>
    /// Position i holds the display name for index i. For example, componentNames[20] is
    /// "CurrentLevel" because CurrentLevel = 20. Names drop the Component suffix that most of the
    /// types carry.
    /// </summary>
    public static readonly string[] componentNames = {
        "AnyCloseAllPopupsListener",
        "AnyCurrentLevelListener",
        "AnyCurrentLevelRemovedListener",
        "AnyGridSizeListener",
        "AnyLevelCompleteListener",
        "AnyLevelFailedListener",
        "AnyLevelFailedRemovedListener",
        "AnyLevelStepsListener",
        "AnyPauseListener",
        "AnyPauseRemovedListener",
        "AnyShowHintListener",
        "AnyShowHintRemovedListener",
        "AnyTileColorsListener",
        "AnyTutorialListener",
        "AnyTutorialRemovedListener",
        "AnyTutorialStepListener",
        "AnyUndoCountListener",
        "AppCanvas",
        "Asset",
        "CloseAllPopups",
        "CurrentLevel",
        "Destroyed",
        "Fold",
        "Folded",
        "FoldedListener",
        "GameCanvas",
        "GameDestroyedListener",
        "GameMenu",
        "GridPosition",
        "GridPositionListener",
        "GridSize",
        "Hint",
        "LevelComplete",
        "LevelFailed",
        "LevelsConfig",
        "LevelShape",
        "LevelShapeListener",
        "LevelSteps",
        "MainMenu",
        "Modal",
        "ObjectPool",
        "Parent",
        "Pause",
        "Pooled",
        "Position3",
        "Position3Listener",
        "ShowHint",
        "Suspended",
        "TileColors",
        "TileComplete",
        "TileCompleteListener",
        "Tile",
        "TileFilled",
        "TileFilledListener",
        "TileFilledRemovedListener",
        "TileHintIndex",
        "TileHintIndexListener",
        "TileHintIndexRemovedListener",
        "TileListener",
        "TopModal",
        "TopModalListener",
        "TopModalRemovedListener",
        "Tutorial",
        "TutorialStep",
        "UndoCount",
        "Unfolded",
        "UnfoldedListener",
        "Unfolding",
        "View"
    };

    /// <summary>
    /// Position i holds the runtime type for index i and lines up with componentNames, so
    /// componentTypes[20] is CurrentLevelComponent. GameContext hands this array and componentNames
    /// together to Entitas.ContextInfo.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(AnyCloseAllPopupsListenerComponent),
        typeof(AnyCurrentLevelListenerComponent),
        typeof(AnyCurrentLevelRemovedListenerComponent),
        typeof(AnyGridSizeListenerComponent),
        typeof(AnyLevelCompleteListenerComponent),
        typeof(AnyLevelFailedListenerComponent),
        typeof(AnyLevelFailedRemovedListenerComponent),
        typeof(AnyLevelStepsListenerComponent),
        typeof(AnyPauseListenerComponent),
        typeof(AnyPauseRemovedListenerComponent),
        typeof(AnyShowHintListenerComponent),
        typeof(AnyShowHintRemovedListenerComponent),
        typeof(AnyTileColorsListenerComponent),
        typeof(AnyTutorialListenerComponent),
        typeof(AnyTutorialRemovedListenerComponent),
        typeof(AnyTutorialStepListenerComponent),
        typeof(AnyUndoCountListenerComponent),
        typeof(AppCanvasComponent),
        typeof(AssetComponent),
        typeof(CloseAllPopupsComponent),
        typeof(CurrentLevelComponent),
        typeof(DestroyedComponent),
        typeof(FoldComponent),
        typeof(FoldedComponent),
        typeof(FoldedListenerComponent),
        typeof(GameCanvasComponent),
        typeof(GameDestroyedListenerComponent),
        typeof(GameMenuComponent),
        typeof(GridPositionComponent),
        typeof(GridPositionListenerComponent),
        typeof(GridSizeComponent),
        typeof(HintComponent),
        typeof(LevelCompleteComponent),
        typeof(LevelFailedComponent),
        typeof(LevelsConfigComponent),
        typeof(LevelShapeComponent),
        typeof(LevelShapeListenerComponent),
        typeof(LevelStepsComponent),
        typeof(MainMenuComponent),
        typeof(ModalComponent),
        typeof(ObjectPoolComponent),
        typeof(ParentComponent),
        typeof(PauseComponent),
        typeof(PooledComponent),
        typeof(Position3Component),
        typeof(Position3ListenerComponent),
        typeof(ShowHintComponent),
        typeof(SuspendedComponent),
        typeof(TileColors),
        typeof(TileCompleteComponent),
        typeof(TileCompleteListenerComponent),
        typeof(TileComponent),
        typeof(TileFilledComponent),
        typeof(TileFilledListenerComponent),
        typeof(TileFilledRemovedListenerComponent),
        typeof(TileHintIndexComponent),
        typeof(TileHintIndexListenerComponent),
        typeof(TileHintIndexRemovedListenerComponent),
        typeof(TileListenerComponent),
        typeof(TopModalComponent),
        typeof(TopModalListenerComponent),
        typeof(TopModalRemovedListenerComponent),
        typeof(TutorialComponent),
        typeof(TutorialStepComponent),
        typeof(UndoCountComponent),
        typeof(UnfoldedComponent),
        typeof(UnfoldedListenerComponent),
        typeof(UnfoldingComponent),
        typeof(ViewComponent)
    };
}
