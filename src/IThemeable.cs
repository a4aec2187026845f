/// <summary>
/// Empty interface; implementing it requires no members.
/// </summary>
public interface IThemeable
{
}
