/// <summary>
/// A config interface that declares no members at all.
/// </summary>
public interface IAppConfig
{
}
