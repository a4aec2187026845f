/// <summary>
/// Listener interface that declares no members.
/// </summary>
public interface IAnyThemeConfigListener {
}
