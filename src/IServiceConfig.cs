/// <summary>
/// Config interface that declares no members.
/// </summary>
public interface IServiceConfig
{
}
