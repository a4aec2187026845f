public interface IAnyVibrationEnabledRemovedListener {
    void OnAnyVibrationEnabledRemoved(AppEntity entity);
}
