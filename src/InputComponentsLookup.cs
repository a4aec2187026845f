/// <summary>
/// Gives each input-context component a fixed index from 0 to 4, and the count 5. Both arrays
/// follow those indices, so entry 3 in each is StartLevel. InputContext builds from all three.
/// </summary>
public static class InputComponentsLookup {

    public const int AnyStartLevelListener = 0;
    public const int DestroyedInput = 1;
    public const int DestroyedInputListener = 2;
    public const int StartLevel = 3;
    public const int Undo = 4;

    public const int TotalComponents = 5;

    public static readonly string[] componentNames = {
        "AnyStartLevelListener",
        "DestroyedInput",
        "DestroyedInputListener",
        "StartLevel",
        "Undo"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(AnyStartLevelListenerComponent),
        typeof(DestroyedInputComponent),
        typeof(DestroyedInputListenerComponent),
        typeof(StartLevelComponent),
        typeof(UndoComponent)
    };
}
