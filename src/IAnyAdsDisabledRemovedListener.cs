/// <summary>
/// An interface with no members for implementers to provide.
/// </summary>
public interface IAnyAdsDisabledRemovedListener {
}
