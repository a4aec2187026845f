/// <summary>
/// Holds the IAnyProgressListener callbacks registered on one entity.
/// </summary>
public sealed class AnyProgressListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyProgressListener> value;
}
