/// <summary>
/// Listener interface with no members to implement.
/// </summary>
public interface IAppDestroyedListener {
}
