/// <summary>
/// Empty listener interface: implementing types gain no required methods.
/// </summary>
public interface IAnyAllScenesPreloadedListener {
}
