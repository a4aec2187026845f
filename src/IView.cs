/// <summary>
/// Implementers are tied to a game entity through Link, which also receives the contexts.
/// </summary>
public interface IView
{
    void Link(Contexts contexts, GameEntity entity);
}
