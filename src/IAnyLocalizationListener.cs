public interface IAnyLocalizationListener {
    void OnAnyLocalization(AppEntity entity, Localization value);
}
