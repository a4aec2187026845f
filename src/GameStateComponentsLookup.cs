/// <summary>
/// Declares the GameState context with zero components, so its name and type arrays are empty.
/// </summary>
public static class GameStateComponentsLookup {

    public const int TotalComponents = 0;

    public static readonly string[] componentNames = {
    };

    public static readonly System.Type[] componentTypes = {
    };
}
