/// <summary>
/// Listener interface with nothing to implement.
/// </summary>
public interface IAnyRewardedVideoAvailableListener {
}
