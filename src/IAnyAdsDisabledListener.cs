/// <summary>
/// Declares no members, so implementing it requires no methods.
/// </summary>
public interface IAnyAdsDisabledListener {
}
