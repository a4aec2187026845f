/// <summary>
/// Has no members, so implementing types need add nothing.
/// </summary>
public interface IAnyContinueWithGdprConsentListener {
}
