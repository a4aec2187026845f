/// <summary>
/// Empty interface; implementing types owe no methods.
/// </summary>
public interface IAnyVibrationEnabledListener {
}
