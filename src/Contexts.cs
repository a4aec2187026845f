public partial class Contexts {

    /// <summary>
    /// Built on first read and kept in a static field; the setter can swap in another instance, and
    /// setting null makes the next read build a fresh one.
    /// </summary>
    public static Contexts sharedInstance {
        get {
            if (_sharedInstance == null) {
                _sharedInstance = new Contexts();
            }

            return _sharedInstance;
        }
        set { _sharedInstance = value; }
    }

    static Contexts _sharedInstance;

    public AppContext app { get; set; }
    public AudioContext audio { get; set; }
    public ConfigContext config { get; set; }
    public GameContext game { get; set; }
    public GameStateContext gameState { get; set; }
    public InputContext input { get; set; }

    public Contexts() {
        app = new AppContext();
        audio = new AudioContext();
        config = new ConfigContext();
        game = new GameContext();
        gameState = new GameStateContext();
        input = new InputContext();

        // Runs every public method of the runtime type marked PostConstructor, with no arguments,
        // so the entity indices exist as soon as construction returns.
        var postConstructors = System.Linq.Enumerable.Where(
            GetType().GetMethods(),
            method => System.Attribute.IsDefined(method, typeof(Entitas.CodeGeneration.Attributes.PostConstructorAttribute))
        );

        foreach (var postConstructor in postConstructors) {
            postConstructor.Invoke(this, null);
        }
    }

    public const string GridPosition = "GridPosition";

    [Entitas.CodeGeneration.Attributes.PostConstructor]
    public void InitializeEntityIndices() {
        // Keys game entities that have GridPosition by that Value; a primary index admits one
        // entity per key, and the lambda reads the key from the component involved.
        game.AddEntityIndex(new Entitas.PrimaryEntityIndex<GameEntity, UnityEngine.Vector2Int>(
            GridPosition,
            game.GetGroup(GameMatcher.GridPosition),
            (e, c) => ((GridPositionComponent)c).Value));
    }
}
