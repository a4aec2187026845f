/// <summary>
/// Holds the IAnyUndoCountListener callbacks registered on one entity.
/// </summary>
public sealed class AnyUndoCountListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyUndoCountListener> value;
}
