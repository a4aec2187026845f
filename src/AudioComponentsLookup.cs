/// <summary>
/// Fixed indices for the two audio components; both arrays must list names and types in that same
/// index order.
/// </summary>
public static class AudioComponentsLookup {

    public const int Audio = 0;
    public const int Volume = 1;

    public const int TotalComponents = 2;

    public static readonly string[] componentNames = {
        "Audio",
        "Volume"
    };

    public static readonly System.Type[] componentTypes = {
        typeof(AudioComponent),
        typeof(VolumeComponent)
    };
}
