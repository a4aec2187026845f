/*
 * Completes ConfigContext with its constructor, which wires the lookup tables into Entitas, and
 * with shortcut properties that return the stored config interfaces directly.
 */
using Entitas;

public sealed partial class ConfigContext : Entitas.Context<ConfigEntity> {

    /// <summary>
    /// Arguments: component count, starting creation index 0, the context's name with component
    /// names and types, SafeAERC for retain tracking, and the factory for new entities.
    /// </summary>
    public ConfigContext()
        : base(ConfigComponentsLookup.TotalComponents,
              0,
              new Entitas.ContextInfo(
                  "Config",
                  ConfigComponentsLookup.componentNames,
                  ConfigComponentsLookup.componentTypes
              ),
              entity => new Entitas.SafeAERC(entity),
              () => new ConfigEntity()) {
    }

    public IAudioConfig audio { get { return audioConfig.value; } }
    public IGameConfig game { get { return gameConfig.value; } }
    public IThemeConfig theme { get { return themeConfig.value; } }
    public IViewConfig view { get { return viewConfig.value; } }
    public IServiceConfig service { get { return serviceConfig.value; } }
    public IAppConfig app { get { return appConfig.value; } }
    public ISceneConfig scene { get { return sceneConfig.value; } }
}
