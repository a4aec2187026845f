/// <summary>
/// Holds the IAnyRewardedVideoAvailableRemovedListener callbacks registered on one entity.
/// </summary>
public sealed class AnyRewardedVideoAvailableRemovedListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyRewardedVideoAvailableRemovedListener> value;
}
