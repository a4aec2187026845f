public interface IAnyThemeConfigListener {
    void OnAnyThemeConfig(ConfigEntity entity, IThemeConfig value);
}
