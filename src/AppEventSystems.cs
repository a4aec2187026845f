/// <summary>
/// Groups six App-context event systems. The Add order fixes their run order, so ShowingAd-added
/// listeners run before ShowingAd-removed listeners.
/// </summary>
public sealed class AppEventSystems : Feature {

    public AppEventSystems(Contexts contexts) {
        Add(new AnyAppInitializedEventSystem(contexts));
        Add(new AnyAppPausedEventSystem(contexts));
        Add(new AnyAppPausedRemovedEventSystem(contexts));
        Add(new AnyAsyncLoadingRemovedEventSystem(contexts));
        Add(new AnyShowingAdEventSystem(contexts));
        Add(new AnyShowingAdRemovedEventSystem(contexts));
    }
}
