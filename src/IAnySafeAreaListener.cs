/// <summary>
/// Declares no members, so any type can implement it.
/// </summary>
public interface IAnySafeAreaListener {
}
