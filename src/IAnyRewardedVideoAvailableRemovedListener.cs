public interface IAnyRewardedVideoAvailableRemovedListener {
    void OnAnyRewardedVideoAvailableRemoved(AppEntity entity);
}
