public interface IAnyAdsDisabledRemovedListener {
    void OnAnyAdsDisabledRemoved(AppEntity entity);
}
