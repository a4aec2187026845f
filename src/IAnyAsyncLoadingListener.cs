/// <summary>
/// Listener interface with no members; implementing it requires nothing.
/// </summary>
public interface IAnyAsyncLoadingListener {
}
