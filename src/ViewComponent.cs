/*
 * Holds the IView object linked to an entity, if one was attached.
 */
using Entitas;

public sealed class ViewComponent : IComponent {

    public IView Value;
}
