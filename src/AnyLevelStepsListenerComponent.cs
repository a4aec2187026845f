/// <summary>
/// Holds the IAnyLevelStepsListener callbacks registered on one entity.
/// </summary>
public sealed class AnyLevelStepsListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyLevelStepsListener> value;
}
