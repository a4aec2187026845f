/// <summary>
/// Declares nothing, so any type can implement it freely.
/// </summary>
public interface IAnyAllServicesInitializedListener {
}
