/// <summary>
/// Holds the IAnyRewardedVideoAvailableListener callbacks registered on one entity.
/// </summary>
public sealed class AnyRewardedVideoAvailableListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyRewardedVideoAvailableListener> value;
}
