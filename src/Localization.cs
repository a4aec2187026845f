/// <summary>
/// The app's localization, held by the app Localization component. The game reads no texts
/// from it.
/// </summary>
public class Localization
{
}
