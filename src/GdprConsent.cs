/// <summary>
/// The four consent states the unique Gdpr app component can hold.
/// </summary>
public enum GdprConsent
{
    RequiresUserInput,
    NotRequired,
    OptIn,
    OptOut
}
