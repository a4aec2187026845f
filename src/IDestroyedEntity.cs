/// <summary>
/// Empty interface: implementing types gain no required members.
/// </summary>
public interface IDestroyedEntity {
}
