public interface IAnyVibrationEnabledListener {
    void OnAnyVibrationEnabled(AppEntity entity);
}
