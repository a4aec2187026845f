public sealed partial class GameEntity : Entitas.Entity, IDestroyedEntity {

    /// <summary>
    /// One shared instance per data-free flag type, handed out whenever that flag's component pool
    /// is empty. Flags carry no fields, so all entities can hold the same object at once and
    /// nothing needs resetting before it is reused.
    /// </summary>
    static readonly AppCanvasComponent appCanvasComponent = new AppCanvasComponent();
    static readonly CloseAllPopupsComponent closeAllPopupsComponent = new CloseAllPopupsComponent();
    static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();
    static readonly GameCanvasComponent gameCanvasComponent = new GameCanvasComponent();
    static readonly GameMenuComponent gameMenuComponent = new GameMenuComponent();
    static readonly LevelCompleteComponent levelCompleteComponent = new LevelCompleteComponent();
    static readonly LevelFailedComponent levelFailedComponent = new LevelFailedComponent();
    static readonly MainMenuComponent mainMenuComponent = new MainMenuComponent();
    static readonly ModalComponent modalComponent = new ModalComponent();
    static readonly PauseComponent pauseComponent = new PauseComponent();
    static readonly ShowHintComponent showHintComponent = new ShowHintComponent();
    static readonly SuspendedComponent suspendedComponent = new SuspendedComponent();
    static readonly TileCompleteComponent tileCompleteComponent = new TileCompleteComponent();
    static readonly TopModalComponent topModalComponent = new TopModalComponent();
    static readonly TutorialComponent tutorialComponent = new TutorialComponent();

    /// <summary>
    /// Every getter in this type casts the component stored at its lookup index. Entitas throws
    /// when the entity does not have that component, so code reading anyCloseAllPopupsListener
    /// should test hasAnyCloseAllPopupsListener first.
    /// </summary>
    public AnyCloseAllPopupsListenerComponent anyCloseAllPopupsListener { get { return (AnyCloseAllPopupsListenerComponent)GetComponent(GameComponentsLookup.AnyCloseAllPopupsListener); } }
    public bool hasAnyCloseAllPopupsListener { get { return HasComponent(GameComponentsLookup.AnyCloseAllPopupsListener); } }

    /// <summary>
    /// Stores the list the caller passes, not a copy, so later changes to that list show through
    /// the component. ReplaceComponent attaches the component when the entity has none and swaps it
    /// in otherwise, so this works as a first write too.
    /// </summary>
    public void ReplaceAnyCloseAllPopupsListener(System.Collections.Generic.List<IAnyCloseAllPopupsListener> newValue) {
        var index = GameComponentsLookup.AnyCloseAllPopupsListener;
        var component = (AnyCloseAllPopupsListenerComponent)CreateComponent(index, typeof(AnyCloseAllPopupsListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Appends to the list already on the entity, or to a new list on first use, then re-sets the
    /// component so Entitas raises its add or replace event. Nothing checks for duplicates, so
    /// adding the same listener twice stores it twice.
    /// </summary>
    public void AddAnyCloseAllPopupsListener(IAnyCloseAllPopupsListener value) {
        var list = hasAnyCloseAllPopupsListener
            ? anyCloseAllPopupsListener.value
            : new System.Collections.Generic.List<IAnyCloseAllPopupsListener>();
        list.Add(value);
        ReplaceAnyCloseAllPopupsListener(list);
    }

    public AnyCurrentLevelListenerComponent anyCurrentLevelListener { get { return (AnyCurrentLevelListenerComponent)GetComponent(GameComponentsLookup.AnyCurrentLevelListener); } }
    public bool hasAnyCurrentLevelListener { get { return HasComponent(GameComponentsLookup.AnyCurrentLevelListener); } }

    public void ReplaceAnyCurrentLevelListener(System.Collections.Generic.List<IAnyCurrentLevelListener> newValue) {
        var index = GameComponentsLookup.AnyCurrentLevelListener;
        // CreateComponent takes an object from this index's pool when one is there and builds a
        // new one otherwise; the value field is overwritten before attaching, so nothing from the
        // object's previous owner remains.
        var component = (AnyCurrentLevelListenerComponent)CreateComponent(index, typeof(AnyCurrentLevelListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Example: on an entity with no list, the first call builds a one-item list and adds the
    /// component; a second call appends to that same list, giving two items, and replaces the
    /// component with a new object pointing at it.
    /// </summary>
    public void AddAnyCurrentLevelListener(IAnyCurrentLevelListener value) {
        var list = hasAnyCurrentLevelListener
            ? anyCurrentLevelListener.value
            : new System.Collections.Generic.List<IAnyCurrentLevelListener>();
        list.Add(value);
        ReplaceAnyCurrentLevelListener(list);
    }

    /// <summary>
    /// Only a getter is declared for this listener list here; it throws in Entitas on an entity
    /// without the component, so the component must be known to be present before reading.
    /// </summary>
    public AnyGridSizeListenerComponent anyGridSizeListener { get { return (AnyGridSizeListenerComponent)GetComponent(GameComponentsLookup.AnyGridSizeListener); } }

    public AnyLevelCompleteListenerComponent anyLevelCompleteListener { get { return (AnyLevelCompleteListenerComponent)GetComponent(GameComponentsLookup.AnyLevelCompleteListener); } }
    public bool hasAnyLevelCompleteListener { get { return HasComponent(GameComponentsLookup.AnyLevelCompleteListener); } }

    /// <summary>
    /// When the entity already holds a component, ReplaceComponent in Entitas returns the old
    /// object to this index's pool. That pooled object still refers to the same listener list until
    /// CreateComponent reuses it and overwrites its value.
    /// </summary>
    public void ReplaceAnyLevelCompleteListener(System.Collections.Generic.List<IAnyLevelCompleteListener> newValue) {
        var index = GameComponentsLookup.AnyLevelCompleteListener;
        var component = (AnyLevelCompleteListenerComponent)CreateComponent(index, typeof(AnyLevelCompleteListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// The replace below receives the very list just read from the entity, so the old and new
    /// component objects both point at one list after the call.
    /// </summary>
    public void AddAnyLevelCompleteListener(IAnyLevelCompleteListener value) {
        var list = hasAnyLevelCompleteListener
            ? anyLevelCompleteListener.value
            : new System.Collections.Generic.List<IAnyLevelCompleteListener>();
        list.Add(value);
        ReplaceAnyLevelCompleteListener(list);
    }

    public AnyLevelFailedListenerComponent anyLevelFailedListener { get { return (AnyLevelFailedListenerComponent)GetComponent(GameComponentsLookup.AnyLevelFailedListener); } }
    public bool hasAnyLevelFailedListener { get { return HasComponent(GameComponentsLookup.AnyLevelFailedListener); } }

    public void ReplaceAnyLevelFailedListener(System.Collections.Generic.List<IAnyLevelFailedListener> newValue) {
        var index = GameComponentsLookup.AnyLevelFailedListener;
        var component = (AnyLevelFailedListenerComponent)CreateComponent(index, typeof(AnyLevelFailedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Listeners are appended at the end, so the list keeps the order in which they registered.
    /// </summary>
    public void AddAnyLevelFailedListener(IAnyLevelFailedListener value) {
        var list = hasAnyLevelFailedListener
            ? anyLevelFailedListener.value
            : new System.Collections.Generic.List<IAnyLevelFailedListener>();
        list.Add(value);
        ReplaceAnyLevelFailedListener(list);
    }

    /// <summary>
    /// A separate list from anyLevelFailedListener with its own index: registering for one kind
    /// does not register for the other.
    /// </summary>
    public AnyLevelFailedRemovedListenerComponent anyLevelFailedRemovedListener { get { return (AnyLevelFailedRemovedListenerComponent)GetComponent(GameComponentsLookup.AnyLevelFailedRemovedListener); } }
    public bool hasAnyLevelFailedRemovedListener { get { return HasComponent(GameComponentsLookup.AnyLevelFailedRemovedListener); } }

    public void ReplaceAnyLevelFailedRemovedListener(System.Collections.Generic.List<IAnyLevelFailedRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyLevelFailedRemovedListener;
        var component = (AnyLevelFailedRemovedListenerComponent)CreateComponent(index, typeof(AnyLevelFailedRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// When hasAnyLevelFailedRemovedListener is false, the listener starts a fresh list that holds
    /// only itself.
    /// </summary>
    public void AddAnyLevelFailedRemovedListener(IAnyLevelFailedRemovedListener value) {
        var list = hasAnyLevelFailedRemovedListener
            ? anyLevelFailedRemovedListener.value
            : new System.Collections.Generic.List<IAnyLevelFailedRemovedListener>();
        list.Add(value);
        ReplaceAnyLevelFailedRemovedListener(list);
    }

    /// <summary>
    /// Reading this returns the live component, so editing its value list changes the listeners the
    /// entity holds without any event being raised.
    /// </summary>
    public AnyLevelStepsListenerComponent anyLevelStepsListener { get { return (AnyLevelStepsListenerComponent)GetComponent(GameComponentsLookup.AnyLevelStepsListener); } }
    public bool hasAnyLevelStepsListener { get { return HasComponent(GameComponentsLookup.AnyLevelStepsListener); } }

    public void ReplaceAnyLevelStepsListener(System.Collections.Generic.List<IAnyLevelStepsListener> newValue) {
        var index = GameComponentsLookup.AnyLevelStepsListener;
        var component = (AnyLevelStepsListenerComponent)CreateComponent(index, typeof(AnyLevelStepsListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// A null listener is stored like any other entry; this method checks neither null nor
    /// duplicates before adding.
    /// </summary>
    public void AddAnyLevelStepsListener(IAnyLevelStepsListener value) {
        var list = hasAnyLevelStepsListener
            ? anyLevelStepsListener.value
            : new System.Collections.Generic.List<IAnyLevelStepsListener>();
        list.Add(value);
        ReplaceAnyLevelStepsListener(list);
    }

    public AnyTileColorsListenerComponent anyTileColorsListener { get { return (AnyTileColorsListenerComponent)GetComponent(GameComponentsLookup.AnyTileColorsListener); } }

    /// <summary>
    /// Tutorial listeners are spread over three separate lists, for Tutorial, TutorialRemoved and
    /// TutorialStep; each Add and Replace touches only its own component index.
    /// </summary>
    public AnyTutorialListenerComponent anyTutorialListener { get { return (AnyTutorialListenerComponent)GetComponent(GameComponentsLookup.AnyTutorialListener); } }
    public bool hasAnyTutorialListener { get { return HasComponent(GameComponentsLookup.AnyTutorialListener); } }

    public void ReplaceAnyTutorialListener(System.Collections.Generic.List<IAnyTutorialListener> newValue) {
        var index = GameComponentsLookup.AnyTutorialListener;
        var component = (AnyTutorialListenerComponent)CreateComponent(index, typeof(AnyTutorialListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void AddAnyTutorialListener(IAnyTutorialListener value) {
        var list = hasAnyTutorialListener
            ? anyTutorialListener.value
            : new System.Collections.Generic.List<IAnyTutorialListener>();
        list.Add(value);
        ReplaceAnyTutorialListener(list);
    }

    public AnyTutorialRemovedListenerComponent anyTutorialRemovedListener { get { return (AnyTutorialRemovedListenerComponent)GetComponent(GameComponentsLookup.AnyTutorialRemovedListener); } }
    public bool hasAnyTutorialRemovedListener { get { return HasComponent(GameComponentsLookup.AnyTutorialRemovedListener); } }

    /// <summary>
    /// Passing null stores null as the list; a later AddAnyTutorialRemovedListener would then find
    /// hasAnyTutorialRemovedListener true, call Add on that null list and throw a
    /// NullReferenceException.
    /// </summary>
    public void ReplaceAnyTutorialRemovedListener(System.Collections.Generic.List<IAnyTutorialRemovedListener> newValue) {
        var index = GameComponentsLookup.AnyTutorialRemovedListener;
        var component = (AnyTutorialRemovedListenerComponent)CreateComponent(index, typeof(AnyTutorialRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void AddAnyTutorialRemovedListener(IAnyTutorialRemovedListener value) {
        var list = hasAnyTutorialRemovedListener
            ? anyTutorialRemovedListener.value
            : new System.Collections.Generic.List<IAnyTutorialRemovedListener>();
        list.Add(value);
        ReplaceAnyTutorialRemovedListener(list);
    }

    public AnyTutorialStepListenerComponent anyTutorialStepListener { get { return (AnyTutorialStepListenerComponent)GetComponent(GameComponentsLookup.AnyTutorialStepListener); } }
    public bool hasAnyTutorialStepListener { get { return HasComponent(GameComponentsLookup.AnyTutorialStepListener); } }

    public void ReplaceAnyTutorialStepListener(System.Collections.Generic.List<IAnyTutorialStepListener> newValue) {
        var index = GameComponentsLookup.AnyTutorialStepListener;
        var component = (AnyTutorialStepListenerComponent)CreateComponent(index, typeof(AnyTutorialStepListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Each call builds and attaches a new component even though only the list's content changed,
    /// so anything reacting to replacement of this component runs once per added listener.
    /// </summary>
    public void AddAnyTutorialStepListener(IAnyTutorialStepListener value) {
        var list = hasAnyTutorialStepListener
            ? anyTutorialStepListener.value
            : new System.Collections.Generic.List<IAnyTutorialStepListener>();
        list.Add(value);
        ReplaceAnyTutorialStepListener(list);
    }

    public AnyUndoCountListenerComponent anyUndoCountListener { get { return (AnyUndoCountListenerComponent)GetComponent(GameComponentsLookup.AnyUndoCountListener); } }
    public bool hasAnyUndoCountListener { get { return HasComponent(GameComponentsLookup.AnyUndoCountListener); } }

    public void ReplaceAnyUndoCountListener(System.Collections.Generic.List<IAnyUndoCountListener> newValue) {
        var index = GameComponentsLookup.AnyUndoCountListener;
        var component = (AnyUndoCountListenerComponent)CreateComponent(index, typeof(AnyUndoCountListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Registration is per entity: the list lives on whichever entity this is called on, and a
    /// listener added here is in no other entity's list.
    /// </summary>
    public void AddAnyUndoCountListener(IAnyUndoCountListener value) {
        var list = hasAnyUndoCountListener
            ? anyUndoCountListener.value
            : new System.Collections.Generic.List<IAnyUndoCountListener>();
        list.Add(value);
        ReplaceAnyUndoCountListener(list);
    }

    /// <summary>
    /// The setter acts only when the value changes, so setting true twice, or false on an entity
    /// without the flag, does nothing: no event fires, and Entitas is never asked to add a
    /// duplicate or remove an absent component.
    /// </summary>
    public bool isAppCanvas {
        get { return HasComponent(GameComponentsLookup.AppCanvas); }
        set {
            if (value != isAppCanvas) {
                var index = GameComponentsLookup.AppCanvas;
                if (value) {
                    // Prefers an object from this index's pool; Entitas pushes removed components
                    // onto that pool, so the shared static instance may come back through it and
                    // be popped later, which is harmless because flags hold no data.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : appCanvasComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// AsyncLoadingSystem compares this Value with its own asset name to decide which live views to
    /// mark destroyed; views with any other name are left alone.
    /// </summary>
    public AssetComponent asset { get { return (AssetComponent)GetComponent(GameComponentsLookup.Asset); } }
    public bool hasAsset { get { return HasComponent(GameComponentsLookup.Asset); } }

    /// <summary>
    /// CreateGameCanvasView calls this once on each fresh entity; Entitas throws if the entity
    /// already has an asset.
    /// </summary>
    public void AddAsset(string newValue) {
        var index = GameComponentsLookup.Asset;
        var component = (AssetComponent)CreateComponent(index, typeof(AssetComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public bool isCloseAllPopups {
        get { return HasComponent(GameComponentsLookup.CloseAllPopups); }
        set {
            if (value != isCloseAllPopups) {
                var index = GameComponentsLookup.CloseAllPopups;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : closeAllPopupsComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds the level number as an int in Value. AddCurrentLevel throws when the entity already
    /// has one, while ReplaceCurrentLevel works in both cases.
    /// </summary>
    public CurrentLevelComponent currentLevel { get { return (CurrentLevelComponent)GetComponent(GameComponentsLookup.CurrentLevel); } }
    public bool hasCurrentLevel { get { return HasComponent(GameComponentsLookup.CurrentLevel); } }

    public void AddCurrentLevel(int newValue) {
        var index = GameComponentsLookup.CurrentLevel;
        var component = (CurrentLevelComponent)CreateComponent(index, typeof(CurrentLevelComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with the number already held still swaps in a different component object, so
    /// replace reactions run even though the value did not change.
    /// </summary>
    public void ReplaceCurrentLevel(int newValue) {
        var index = GameComponentsLookup.CurrentLevel;
        var component = (CurrentLevelComponent)CreateComponent(index, typeof(CurrentLevelComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Setting true only marks the entity: GameDestroyedEventSystem calls its destroy listeners,
    /// FoldSystem and AsyncLoadingSystem's view group skip it, and DestroyDestroyedGameSystem
    /// destroys it during cleanup. Setting it back to false before that cleanup keeps the entity
    /// alive.
    /// </summary>
    public bool isDestroyed {
        get { return HasComponent(GameComponentsLookup.Destroyed); }
        set {
            if (value != isDestroyed) {
                var index = GameComponentsLookup.Destroyed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : destroyedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// A pending fold request. FoldSystem collects entities when this is added and still requires
    /// it in Filter, so a request removed before that Execute is dropped.
    /// </summary>
    public FoldComponent fold { get { return (FoldComponent)GetComponent(GameComponentsLookup.Fold); } }
    public bool hasFold { get { return HasComponent(GameComponentsLookup.Fold); } }

    /// <summary>
    /// AddFold throws if a request is already pending on the entity; ReplaceFold overwrites the
    /// pending direction instead.
    /// </summary>
    public void AddFold(FoldDirection newDirection) {
        var index = GameComponentsLookup.Fold;
        var component = (FoldComponent)CreateComponent(index, typeof(FoldComponent));
        component.Direction = newDirection;
        AddComponent(index, component);
    }

    public void ReplaceFold(FoldDirection newDirection) {
        var index = GameComponentsLookup.Fold;
        var component = (FoldComponent)CreateComponent(index, typeof(FoldComponent));
        component.Direction = newDirection;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// FoldSystem calls this after every request it handles, whether or not a fold took place;
    /// Entitas throws if the component is already gone.
    /// </summary>
    public void RemoveFold() {
        RemoveComponent(GameComponentsLookup.Fold);
    }

    /// <summary>
    /// FoldSystem writes this only through ReplaceFolded, which attaches it the first time: a
    /// rejected fold puts it on the source with Success false, and an accepted one puts it on every
    /// newly filled cell.
    /// </summary>
    public FoldedComponent folded { get { return (FoldedComponent)GetComponent(GameComponentsLookup.Folded); } }
    public bool hasFolded { get { return HasComponent(GameComponentsLookup.Folded); } }

    /// <summary>
    /// All five fields are written before attaching, so a pooled object keeps nothing from its last
    /// use. Example: a 2 folding XNeg from (3,0) onto empty (2,0), (1,0) gives (true, XNeg, (3,0),
    /// (3,0), 1) and then (true, XNeg, (3,0), (2,0), 0).
    /// </summary>
    public void ReplaceFolded(bool newSuccess, FoldDirection newDirection, UnityEngine.Vector2Int newSource, UnityEngine.Vector2Int newPrevious, int newRemainingFolds) {
        var index = GameComponentsLookup.Folded;
        var component = (FoldedComponent)CreateComponent(index, typeof(FoldedComponent));
        component.Success = newSuccess;
        component.Direction = newDirection;
        component.Source = newSource;
        component.Previous = newPrevious;
        component.RemainingFolds = newRemainingFolds;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// RemoveComponent throws if the entity has no Folded component, so check hasFolded before
    /// calling this.
    /// </summary>
    public void RemoveFolded() {
        RemoveComponent(GameComponentsLookup.Folded);
    }

    public FoldedListenerComponent foldedListener { get { return (FoldedListenerComponent)GetComponent(GameComponentsLookup.FoldedListener); } }
    public bool hasFoldedListener { get { return HasComponent(GameComponentsLookup.FoldedListener); } }

    public void ReplaceFoldedListener(System.Collections.Generic.List<IFoldedListener> newValue) {
        var index = GameComponentsLookup.FoldedListener;
        var component = (FoldedListenerComponent)CreateComponent(index, typeof(FoldedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// The same list object stays in the component across calls, so a reference a caller keeps to
    /// foldedListener.value sees every later registration on this entity.
    /// </summary>
    public void AddFoldedListener(IFoldedListener value) {
        var list = hasFoldedListener
            ? foldedListener.value
            : new System.Collections.Generic.List<IFoldedListener>();
        list.Add(value);
        ReplaceFoldedListener(list);
    }

    /// <summary>
    /// GameController.Initialize sets this on the entity holding the canvas view;
    /// CreateGameCanvasView then makes every view it creates a child of the entity carrying this
    /// flag.
    /// </summary>
    public bool isGameCanvas {
        get { return HasComponent(GameComponentsLookup.GameCanvas); }
        set {
            if (value != isGameCanvas) {
                var index = GameComponentsLookup.GameCanvas;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : gameCanvasComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Only entities holding this component pass GameDestroyedEventSystem's Filter, so an entity
    /// flagged destroyed without such a list raises no destroy callbacks.
    /// </summary>
    public GameDestroyedListenerComponent gameDestroyedListener { get { return (GameDestroyedListenerComponent)GetComponent(GameComponentsLookup.GameDestroyedListener); } }
    public bool hasGameDestroyedListener { get { return HasComponent(GameComponentsLookup.GameDestroyedListener); } }

    public void ReplaceGameDestroyedListener(System.Collections.Generic.List<IGameDestroyedListener> newValue) {
        var index = GameComponentsLookup.GameDestroyedListener;
        var component = (GameDestroyedListenerComponent)CreateComponent(index, typeof(GameDestroyedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// A listener added twice gets OnDestroyed twice, because the event system calls every entry of
    /// this list in order.
    /// </summary>
    public void AddGameDestroyedListener(IGameDestroyedListener value) {
        var list = hasGameDestroyedListener
            ? gameDestroyedListener.value
            : new System.Collections.Generic.List<IGameDestroyedListener>();
        list.Add(value);
        ReplaceGameDestroyedListener(list);
    }

    public bool isGameMenu {
        get { return HasComponent(GameComponentsLookup.GameMenu); }
        set {
            if (value != isGameMenu) {
                var index = GameComponentsLookup.GameMenu;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : gameMenuComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Contexts keeps a primary index over this component keyed by Value, so
    /// GetEntityWithGridPosition finds an entity by its coordinate; FoldSystem walks the grid that
    /// way.
    /// </summary>
    public GridPositionComponent gridPosition { get { return (GridPositionComponent)GetComponent(GameComponentsLookup.GridPosition); } }
    public bool hasGridPosition { get { return HasComponent(GameComponentsLookup.GridPosition); } }

    /// <summary>
    /// Example: with one cell already at (2,3), calling this with (2,3) on a second entity makes
    /// the primary index throw, so each coordinate belongs to exactly one entity.
    /// </summary>
    public void AddGridPosition(UnityEngine.Vector2Int newValue) {
        var index = GameComponentsLookup.GridPosition;
        var component = (GridPositionComponent)CreateComponent(index, typeof(GridPositionComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Removing it takes the entity out of the position index, so lookups at the old coordinate
    /// return null and FoldSystem's walk treats that spot as off the grid.
    /// </summary>
    public void RemoveGridPosition() {
        RemoveComponent(GameComponentsLookup.GridPosition);
    }

    /// <summary>
    /// This listener list sits under its own index; the position index in Contexts is built from
    /// the GridPosition group alone and ignores it.
    /// </summary>
    public GridPositionListenerComponent gridPositionListener { get { return (GridPositionListenerComponent)GetComponent(GameComponentsLookup.GridPositionListener); } }
    public bool hasGridPositionListener { get { return HasComponent(GameComponentsLookup.GridPositionListener); } }

    public void ReplaceGridPositionListener(System.Collections.Generic.List<IGridPositionListener> newValue) {
        var index = GameComponentsLookup.GridPositionListener;
        var component = (GridPositionListenerComponent)CreateComponent(index, typeof(GridPositionListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void AddGridPositionListener(IGridPositionListener value) {
        var list = hasGridPositionListener
            ? gridPositionListener.value
            : new System.Collections.Generic.List<IGridPositionListener>();
        list.Add(value);
        ReplaceGridPositionListener(list);
    }

    public GridSizeComponent gridSize { get { return (GridSizeComponent)GetComponent(GameComponentsLookup.GridSize); } }
    public bool hasGridSize { get { return HasComponent(GameComponentsLookup.GridSize); } }

    public void AddGridSize(UnityEngine.Vector2Int newValue) {
        var index = GameComponentsLookup.GridSize;
        var component = (GridSizeComponent)CreateComponent(index, typeof(GridSizeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceGridSize works whether or not a size is set, while AddGridSize throws in Entitas if
    /// one already is.
    /// </summary>
    public void ReplaceGridSize(UnityEngine.Vector2Int newValue) {
        var index = GameComponentsLookup.GridSize;
        var component = (GridSizeComponent)CreateComponent(index, typeof(GridSizeComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public bool isLevelComplete {
        get { return HasComponent(GameComponentsLookup.LevelComplete); }
        set {
            if (value != isLevelComplete) {
                var index = GameComponentsLookup.LevelComplete;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : levelCompleteComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Independent of isLevelComplete: nothing in these setters stops one entity from carrying both
    /// flags at once.
    /// </summary>
    public bool isLevelFailed {
        get { return HasComponent(GameComponentsLookup.LevelFailed); }
        set {
            if (value != isLevelFailed) {
                var index = GameComponentsLookup.LevelFailed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : levelFailedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds the LevelData array by reference; changing its elements changes what every reader of
    /// this component sees, and no event fires for that.
    /// </summary>
    public LevelsConfigComponent levelsConfig { get { return (LevelsConfigComponent)GetComponent(GameComponentsLookup.LevelsConfig); } }

    public void AddLevelsConfig(LevelData[] newValue) {
        var index = GameComponentsLookup.LevelsConfig;
        var component = (LevelsConfigComponent)CreateComponent(index, typeof(LevelsConfigComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLevelsConfig(LevelData[] newValue) {
        var index = GameComponentsLookup.LevelsConfig;
        var component = (LevelsConfigComponent)CreateComponent(index, typeof(LevelsConfigComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Tiles is a HashSet of grid coordinates, so each coordinate appears at most once and lookups
    /// by coordinate take constant time on average.
    /// </summary>
    public LevelShapeComponent levelShape { get { return (LevelShapeComponent)GetComponent(GameComponentsLookup.LevelShape); } }

    public void AddLevelShape(System.Collections.Generic.HashSet<UnityEngine.Vector2Int> newTiles) {
        var index = GameComponentsLookup.LevelShape;
        var component = (LevelShapeComponent)CreateComponent(index, typeof(LevelShapeComponent));
        component.Tiles = newTiles;
        AddComponent(index, component);
    }

    public void ReplaceLevelShape(System.Collections.Generic.HashSet<UnityEngine.Vector2Int> newTiles) {
        var index = GameComponentsLookup.LevelShape;
        var component = (LevelShapeComponent)CreateComponent(index, typeof(LevelShapeComponent));
        component.Tiles = newTiles;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// FoldSystem pushes one LevelStep per accepted fold onto this stack, so the latest fold sits
    /// on top; rejected folds add nothing.
    /// </summary>
    public LevelStepsComponent levelSteps { get { return (LevelStepsComponent)GetComponent(GameComponentsLookup.LevelSteps); } }
    public bool hasLevelSteps { get { return HasComponent(GameComponentsLookup.LevelSteps); } }

    public void AddLevelSteps(System.Collections.Generic.Stack<LevelStep> newValue) {
        var index = GameComponentsLookup.LevelSteps;
        var component = (LevelStepsComponent)CreateComponent(index, typeof(LevelStepsComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// FoldSystem passes back the very stack it just pushed to; the replace still installs a new
    /// component object, which is what tells reactions on LevelSteps that the content changed.
    /// </summary>
    public void ReplaceLevelSteps(System.Collections.Generic.Stack<LevelStep> newValue) {
        var index = GameComponentsLookup.LevelSteps;
        var component = (LevelStepsComponent)CreateComponent(index, typeof(LevelStepsComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Like every flag setter here, a true value first pulls an object from this flag's pool and
    /// otherwise uses the static instance, so setting it never allocates.
    /// </summary>
    public bool isMainMenu {
        get { return HasComponent(GameComponentsLookup.MainMenu); }
        set {
            if (value != isMainMenu) {
                var index = GameComponentsLookup.MainMenu;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : mainMenuComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// CreateGameCanvasView sets this from its isModal argument, which defaults to true;
    /// AsyncLoadingSystem opens its view with false, so that view is not modal.
    /// </summary>
    public bool isModal {
        get { return HasComponent(GameComponentsLookup.Modal); }
        set {
            if (value != isModal) {
                var index = GameComponentsLookup.Modal;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : modalComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds another game entity directly, not an id; CreateGameCanvasView fills it with the game
    /// canvas entity.
    /// </summary>
    public ParentComponent parent { get { return (ParentComponent)GetComponent(GameComponentsLookup.Parent); } }
    public bool hasParent { get { return HasComponent(GameComponentsLookup.Parent); } }

    public void AddParent(GameEntity newValue) {
        var index = GameComponentsLookup.Parent;
        var component = (ParentComponent)CreateComponent(index, typeof(ParentComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public bool isPause {
        get { return HasComponent(GameComponentsLookup.Pause); }
        set {
            if (value != isPause) {
                var index = GameComponentsLookup.Pause;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : pauseComponent;

                    // AddComponent raises the added event in Entitas, so anything collecting Pause
                    // additions sees the entity only when the flag actually goes from false to
                    // true.
                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public bool isShowHint {
        get { return HasComponent(GameComponentsLookup.ShowHint); }
        set {
            if (value != isShowHint) {
                var index = GameComponentsLookup.ShowHint;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : showHintComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public bool isSuspended {
        get { return HasComponent(GameComponentsLookup.Suspended); }
        set {
            if (value != isSuspended) {
                var index = GameComponentsLookup.Suspended;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : suspendedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The component type here is TileColors; Value is a Color array kept by reference, so the
    /// array passed in stays shared with the caller.
    /// </summary>
    public TileColors tileColors { get { return (TileColors)GetComponent(GameComponentsLookup.TileColors); } }
    public bool hasTileColors { get { return HasComponent(GameComponentsLookup.TileColors); } }

    public void AddTileColors(UnityEngine.Color[] newValue) {
        var index = GameComponentsLookup.TileColors;
        var component = (TileColors)CreateComponent(index, typeof(TileColors));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTileColors(UnityEngine.Color[] newValue) {
        var index = GameComponentsLookup.TileColors;
        var component = (TileColors)CreateComponent(index, typeof(TileColors));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public bool isTileComplete {
        get { return HasComponent(GameComponentsLookup.TileComplete); }
        set {
            if (value != isTileComplete) {
                var index = GameComponentsLookup.TileComplete;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : tileCompleteComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public TileCompleteListenerComponent tileCompleteListener { get { return (TileCompleteListenerComponent)GetComponent(GameComponentsLookup.TileCompleteListener); } }
    public bool hasTileCompleteListener { get { return HasComponent(GameComponentsLookup.TileCompleteListener); } }

    public void ReplaceTileCompleteListener(System.Collections.Generic.List<ITileCompleteListener> newValue) {
        var index = GameComponentsLookup.TileCompleteListener;
        var component = (TileCompleteListenerComponent)CreateComponent(index, typeof(TileCompleteListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void AddTileCompleteListener(ITileCompleteListener value) {
        var list = hasTileCompleteListener
            ? tileCompleteListener.value
            : new System.Collections.Generic.List<ITileCompleteListener>();
        list.Add(value);
        ReplaceTileCompleteListener(list);
    }

    /// <summary>
    /// The cell's number. FoldSystem folds a cell only while this is above 0 and sets it to 0 after
    /// an accepted fold, so a source folds at most once until something raises the number again.
    /// </summary>
    public TileComponent tile { get { return (TileComponent)GetComponent(GameComponentsLookup.Tile); } }
    public bool hasTile { get { return HasComponent(GameComponentsLookup.Tile); } }

    public void AddTile(int newValue) {
        var index = GameComponentsLookup.Tile;
        var component = (TileComponent)CreateComponent(index, typeof(TileComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with 0 goes through ReplaceComponent like any other number, so replace reactions
    /// on Tile run when a source drops to zero.
    /// </summary>
    public void ReplaceTile(int newValue) {
        var index = GameComponentsLookup.Tile;
        var component = (TileComponent)CreateComponent(index, typeof(TileComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Presence marks a covered cell: FoldSystem's walk passes over any cell that has it, and an
    /// accepted fold writes the folding number into it.
    /// </summary>
    public TileFilledComponent tileFilled { get { return (TileFilledComponent)GetComponent(GameComponentsLookup.TileFilled); } }
    public bool hasTileFilled { get { return HasComponent(GameComponentsLookup.TileFilled); } }

    public void AddTileFilled(int newValue) {
        var index = GameComponentsLookup.TileFilled;
        var component = (TileFilledComponent)CreateComponent(index, typeof(TileFilledComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Example: a fold of size 3 calls this with 3 on each of its three cells; none of them had
    /// TileFilled before, because the walk only collects uncovered cells, so here it acts as an
    /// add.
    /// </summary>
    public void ReplaceTileFilled(int newValue) {
        var index = GameComponentsLookup.TileFilled;
        var component = (TileFilledComponent)CreateComponent(index, typeof(TileFilledComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// After removal the cell counts as empty to the next fold walk again; Entitas throws if the
    /// cell had no TileFilled.
    /// </summary>
    public void RemoveTileFilled() {
        RemoveComponent(GameComponentsLookup.TileFilled);
    }

    public TileFilledListenerComponent tileFilledListener { get { return (TileFilledListenerComponent)GetComponent(GameComponentsLookup.TileFilledListener); } }
    public bool hasTileFilledListener { get { return HasComponent(GameComponentsLookup.TileFilledListener); } }

    public void ReplaceTileFilledListener(System.Collections.Generic.List<ITileFilledListener> newValue) {
        var index = GameComponentsLookup.TileFilledListener;
        var component = (TileFilledListenerComponent)CreateComponent(index, typeof(TileFilledListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void AddTileFilledListener(ITileFilledListener value) {
        var list = hasTileFilledListener
            ? tileFilledListener.value
            : new System.Collections.Generic.List<ITileFilledListener>();
        list.Add(value);
        ReplaceTileFilledListener(list);
    }

    /// <summary>
    /// Kept apart from tileFilledListener under its own index, so registering here leaves that list
    /// untouched.
    /// </summary>
    public TileFilledRemovedListenerComponent tileFilledRemovedListener { get { return (TileFilledRemovedListenerComponent)GetComponent(GameComponentsLookup.TileFilledRemovedListener); } }
    public bool hasTileFilledRemovedListener { get { return HasComponent(GameComponentsLookup.TileFilledRemovedListener); } }

    public void ReplaceTileFilledRemovedListener(System.Collections.Generic.List<ITileFilledRemovedListener> newValue) {
        var index = GameComponentsLookup.TileFilledRemovedListener;
        var component = (TileFilledRemovedListenerComponent)CreateComponent(index, typeof(TileFilledRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void AddTileFilledRemovedListener(ITileFilledRemovedListener value) {
        var list = hasTileFilledRemovedListener
            ? tileFilledRemovedListener.value
            : new System.Collections.Generic.List<ITileFilledRemovedListener>();
        list.Add(value);
        ReplaceTileFilledRemovedListener(list);
    }

    public TileHintIndexComponent tileHintIndex { get { return (TileHintIndexComponent)GetComponent(GameComponentsLookup.TileHintIndex); } }
    public bool hasTileHintIndex { get { return HasComponent(GameComponentsLookup.TileHintIndex); } }

    /// <summary>
    /// Entitas throws when the entity already has a hint index; only this Add form is declared for
    /// it here.
    /// </summary>
    public void AddTileHintIndex(int newValue) {
        var index = GameComponentsLookup.TileHintIndex;
        var component = (TileHintIndexComponent)CreateComponent(index, typeof(TileHintIndexComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public TileHintIndexListenerComponent tileHintIndexListener { get { return (TileHintIndexListenerComponent)GetComponent(GameComponentsLookup.TileHintIndexListener); } }
    public bool hasTileHintIndexListener { get { return HasComponent(GameComponentsLookup.TileHintIndexListener); } }

    public void ReplaceTileHintIndexListener(System.Collections.Generic.List<ITileHintIndexListener> newValue) {
        var index = GameComponentsLookup.TileHintIndexListener;
        var component = (TileHintIndexListenerComponent)CreateComponent(index, typeof(TileHintIndexListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void AddTileHintIndexListener(ITileHintIndexListener value) {
        var list = hasTileHintIndexListener
            ? tileHintIndexListener.value
            : new System.Collections.Generic.List<ITileHintIndexListener>();
        list.Add(value);
        ReplaceTileHintIndexListener(list);
    }

    public TileHintIndexRemovedListenerComponent tileHintIndexRemovedListener { get { return (TileHintIndexRemovedListenerComponent)GetComponent(GameComponentsLookup.TileHintIndexRemovedListener); } }
    public bool hasTileHintIndexRemovedListener { get { return HasComponent(GameComponentsLookup.TileHintIndexRemovedListener); } }

    public void ReplaceTileHintIndexRemovedListener(System.Collections.Generic.List<ITileHintIndexRemovedListener> newValue) {
        var index = GameComponentsLookup.TileHintIndexRemovedListener;
        var component = (TileHintIndexRemovedListenerComponent)CreateComponent(index, typeof(TileHintIndexRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void AddTileHintIndexRemovedListener(ITileHintIndexRemovedListener value) {
        var list = hasTileHintIndexRemovedListener
            ? tileHintIndexRemovedListener.value
            : new System.Collections.Generic.List<ITileHintIndexRemovedListener>();
        list.Add(value);
        ReplaceTileHintIndexRemovedListener(list);
    }

    public TileListenerComponent tileListener { get { return (TileListenerComponent)GetComponent(GameComponentsLookup.TileListener); } }
    public bool hasTileListener { get { return HasComponent(GameComponentsLookup.TileListener); } }

    public void ReplaceTileListener(System.Collections.Generic.List<ITileListener> newValue) {
        var index = GameComponentsLookup.TileListener;
        var component = (TileListenerComponent)CreateComponent(index, typeof(TileListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Every call swaps in a fresh component even when the listener is already listed, so
    /// registering again both duplicates the entry and raises another replace.
    /// </summary>
    public void AddTileListener(ITileListener value) {
        var list = hasTileListener
            ? tileListener.value
            : new System.Collections.Generic.List<ITileListener>();
        list.Add(value);
        ReplaceTileListener(list);
    }

    /// <summary>
    /// Nothing in these setters ties TopModal to Modal; an entity can carry either flag without the
    /// other.
    /// </summary>
    public bool isTopModal {
        get { return HasComponent(GameComponentsLookup.TopModal); }
        set {
            if (value != isTopModal) {
                var index = GameComponentsLookup.TopModal;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : topModalComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The Tutorial flag and TutorialStep are separate components, so clearing this flag leaves any
    /// step value in place.
    /// </summary>
    public bool isTutorial {
        get { return HasComponent(GameComponentsLookup.Tutorial); }
        set {
            if (value != isTutorial) {
                var index = GameComponentsLookup.Tutorial;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : tutorialComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    public TutorialStepComponent tutorialStep { get { return (TutorialStepComponent)GetComponent(GameComponentsLookup.TutorialStep); } }
    public bool hasTutorialStep { get { return HasComponent(GameComponentsLookup.TutorialStep); } }

    public void AddTutorialStep(int newValue) {
        var index = GameComponentsLookup.TutorialStep;
        var component = (TutorialStepComponent)CreateComponent(index, typeof(TutorialStepComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace lets the step advance in one call whatever the entity holds; AddTutorialStep throws
    /// if a step is already set.
    /// </summary>
    public void ReplaceTutorialStep(int newValue) {
        var index = GameComponentsLookup.TutorialStep;
        var component = (TutorialStepComponent)CreateComponent(index, typeof(TutorialStepComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Example: on an entity whose UndoCount is 3, AddUndoCount(4) throws, while
    /// ReplaceUndoCount(4) leaves the count at 4.
    /// </summary>
    public UndoCountComponent undoCount { get { return (UndoCountComponent)GetComponent(GameComponentsLookup.UndoCount); } }
    public bool hasUndoCount { get { return HasComponent(GameComponentsLookup.UndoCount); } }

    public void AddUndoCount(int newValue) {
        var index = GameComponentsLookup.UndoCount;
        var component = (UndoCountComponent)CreateComponent(index, typeof(UndoCountComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceUndoCount(int newValue) {
        var index = GameComponentsLookup.UndoCount;
        var component = (UndoCountComponent)CreateComponent(index, typeof(UndoCountComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Carries direction, source, previous cell and remaining folds as Folded does, but has no
    /// success flag.
    /// </summary>
    public UnfoldedComponent unfolded { get { return (UnfoldedComponent)GetComponent(GameComponentsLookup.Unfolded); } }
    public bool hasUnfolded { get { return HasComponent(GameComponentsLookup.Unfolded); } }

    /// <summary>
    /// Set only through this Replace, which adds the component when it is absent; all four fields
    /// are written first, so a pooled object keeps nothing stale.
    /// </summary>
    public void ReplaceUnfolded(FoldDirection newDirection, UnityEngine.Vector2Int newSource, UnityEngine.Vector2Int newPrevious, int newRemainingFolds) {
        var index = GameComponentsLookup.Unfolded;
        var component = (UnfoldedComponent)CreateComponent(index, typeof(UnfoldedComponent));
        component.Direction = newDirection;
        component.Source = newSource;
        component.Previous = newPrevious;
        component.RemainingFolds = newRemainingFolds;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws in Entitas when the entity has no Unfolded component.
    /// </summary>
    public void RemoveUnfolded() {
        RemoveComponent(GameComponentsLookup.Unfolded);
    }

    public UnfoldedListenerComponent unfoldedListener { get { return (UnfoldedListenerComponent)GetComponent(GameComponentsLookup.UnfoldedListener); } }
    public bool hasUnfoldedListener { get { return HasComponent(GameComponentsLookup.UnfoldedListener); } }

    public void ReplaceUnfoldedListener(System.Collections.Generic.List<IUnfoldedListener> newValue) {
        var index = GameComponentsLookup.UnfoldedListener;
        var component = (UnfoldedListenerComponent)CreateComponent(index, typeof(UnfoldedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void AddUnfoldedListener(IUnfoldedListener value) {
        var list = hasUnfoldedListener
            ? unfoldedListener.value
            : new System.Collections.Generic.List<IUnfoldedListener>();
        list.Add(value);
        ReplaceUnfoldedListener(list);
    }

    /// <summary>
    /// Only the removal of Unfolding is declared here; RemoveComponent throws when the entity lacks
    /// it, and GameCleanupSystems includes RemoveUnfoldingGameSystem.
    /// </summary>
    public void RemoveUnfolding() {
        RemoveComponent(GameComponentsLookup.Unfolding);
    }

    /// <summary>
    /// GameController attaches the canvas IView here before linking it; the component holds the
    /// view object itself.
    /// </summary>
    public ViewComponent view { get { return (ViewComponent)GetComponent(GameComponentsLookup.View); } }
    public bool hasView { get { return HasComponent(GameComponentsLookup.View); } }

    /// <summary>
    /// Entitas throws if the entity already has a view, so each entity carries at most one IView.
    /// </summary>
    public void AddView(IView newValue) {
        var index = GameComponentsLookup.View;
        var component = (ViewComponent)CreateComponent(index, typeof(ViewComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }
}
