/// <summary>
/// Holds the IAnyLocalizationListener callbacks registered on one entity.
/// </summary>
public sealed class AnyLocalizationListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyLocalizationListener> value;
}
