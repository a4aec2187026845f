public interface IAnyRewardedVideoAvailableListener {
    void OnAnyRewardedVideoAvailable(AppEntity entity);
}
