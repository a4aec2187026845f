/// <summary>
/// Assigns each Config component a fixed index from 0 to 7 and records its name and type, which the
/// ConfigContext constructor passes to Entitas.
/// </summary>
public static class ConfigComponentsLookup {
    public const int AnyThemeConfigListener = 0;
    public const int AppConfig = 1;
    public const int AudioConfig = 2;
    public const int GameConfig = 3;
    public const int SceneConfig = 4;
    public const int ServiceConfig = 5;
    public const int ThemeConfig = 6;
    public const int ViewConfig = 7;

    public const int TotalComponents = 8;

    /// <summary>
    /// Position i in both arrays must describe the component whose constant is i, and each array
    /// must hold TotalComponents entries.
    /// </summary>
    public static readonly string[] componentNames = { "AnyThemeConfigListener", "AppConfig", "AudioConfig", "GameConfig", "SceneConfig", "ServiceConfig", "ThemeConfig", "ViewConfig" };
    public static readonly System.Type[] componentTypes = { typeof(AnyThemeConfigListenerComponent), typeof(AppConfigComponent), typeof(AudioConfigComponent), typeof(GameConfigComponent), typeof(SceneConfigComponent), typeof(ServiceConfigComponent), typeof(ThemeConfigComponent), typeof(ViewConfigComponent) };
}
