public interface IAnyAdsDisabledListener {
    void OnAnyAdsDisabled(AppEntity entity);
}
