/// <summary>
/// Has no members, so implementing it requires nothing.
/// </summary>
public interface IAnyStartLevelListener {
}
