/// <summary>
/// Empty interface; implementing it requires no methods at all.
/// </summary>
public interface IAnyGameInitializedListener {
}
