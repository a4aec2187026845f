/// <summary>
/// Holds the IAnyTutorialStepListener callbacks registered on one entity.
/// </summary>
public sealed class AnyTutorialStepListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyTutorialStepListener> value;
}
