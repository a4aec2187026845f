public sealed partial class ConfigContext : Entitas.Context<ConfigEntity> {
    /// <summary>
    /// Looks up the single entity matching the AppConfig matcher; GetSingleEntity returns null when
    /// none exists and Entitas throws if more than one matches, so at most one AppConfig entity is
    /// allowed.
    /// </summary>
    public ConfigEntity appConfigEntity { get { return GetGroup(ConfigMatcher.AppConfig).GetSingleEntity(); } }
    /// <summary>
    /// Callers must check hasAppConfig first; with no entity the lookup yields null and this throws
    /// a NullReferenceException.
    /// </summary>
    public AppConfigComponent appConfig { get { return appConfigEntity.appConfig; } }
    /// <summary>
    /// True exactly when one entity carries the component; each call repeats the group lookup
    /// rather than caching a result.
    /// </summary>
    public bool hasAppConfig { get { return appConfigEntity != null; } }

    /// <summary>
    /// Creates the entity holding the app config; it refuses to run when one already exists, which
    /// keeps the single-entity rule that appConfigEntity relies on.
    /// </summary>
    public ConfigEntity SetAppConfig(IAppConfig newValue) {
        if (hasAppConfig) {
            throw new Entitas.EntitasException("Could not set AppConfig!\n" + this + " already has an entity with AppConfigComponent!",
                "You should check if the context already has a appConfigEntity before setting it or use context.ReplaceAppConfig().");
        }
        // The new entity joins the AppConfig group once the component is added, so appConfigEntity
        // finds it from then on.
        var entity = CreateEntity();
        entity.AddAppConfig(newValue);
        return entity;
    }

    /// <summary>
    /// Upserts the value: with no entity it falls back to SetAppConfig, otherwise it swaps the
    /// component on the existing entity so the same entity is kept.
    /// </summary>
    public void ReplaceAppConfig(IAppConfig newValue) {
        var entity = appConfigEntity;
        if (entity == null) {
            entity = SetAppConfig(newValue);
        } else {
            entity.ReplaceAppConfig(newValue);
        }
    }

    /// <summary>
    /// Destroys the whole entity rather than removing one component, so anything else attached to
    /// it is lost; calling this with no AppConfig entity throws on the null reference.
    /// </summary>
    public void RemoveAppConfig() {
        appConfigEntity.Destroy();
    }

    /// <summary>
    /// Audio config follows the same pattern as app config: at most one matching entity, a getter
    /// that needs hasAudioConfig to be true, and a Set method that throws on a second entity.
    /// </summary>
    public ConfigEntity audioConfigEntity { get { return GetGroup(ConfigMatcher.AudioConfig).GetSingleEntity(); } }
    public AudioConfigComponent audioConfig { get { return audioConfigEntity.audioConfig; } }
    public bool hasAudioConfig { get { return audioConfigEntity != null; } }

    public ConfigEntity SetAudioConfig(IAudioConfig newValue) {
        if (hasAudioConfig) {
            throw new Entitas.EntitasException("Could not set AudioConfig!\n" + this + " already has an entity with AudioConfigComponent!",
                "You should check if the context already has a audioConfigEntity before setting it or use context.ReplaceAudioConfig().");
        }
        var entity = CreateEntity();
        entity.AddAudioConfig(newValue);
        return entity;
    }

    public void ReplaceAudioConfig(IAudioConfig newValue) {
        var entity = audioConfigEntity;
        if (entity == null) {
            // Example: the first ReplaceAudioConfig call on an empty context creates the entity
            // here; a second call reaches the else branch and replaces the component on it.
            entity = SetAudioConfig(newValue);
        } else {
            entity.ReplaceAudioConfig(newValue);
        }
    }

    public void RemoveAudioConfig() {
        audioConfigEntity.Destroy();
    }

    /// <summary>
    /// Game config repeats the single-entity scheme; SetGameConfig is for first assignment only,
    /// while ReplaceGameConfig works whether or not the entity exists.
    /// </summary>
    public ConfigEntity gameConfigEntity { get { return GetGroup(ConfigMatcher.GameConfig).GetSingleEntity(); } }
    public GameConfigComponent gameConfig { get { return gameConfigEntity.gameConfig; } }
    public bool hasGameConfig { get { return gameConfigEntity != null; } }

    public ConfigEntity SetGameConfig(IGameConfig newValue) {
        if (hasGameConfig) {
            throw new Entitas.EntitasException("Could not set GameConfig!\n" + this + " already has an entity with GameConfigComponent!",
                "You should check if the context already has a gameConfigEntity before setting it or use context.ReplaceGameConfig().");
        }
        var entity = CreateEntity();
        entity.AddGameConfig(newValue);
        return entity;
    }

    public void ReplaceGameConfig(IGameConfig newValue) {
        var entity = gameConfigEntity;
        if (entity == null) {
            entity = SetGameConfig(newValue);
        } else {
            entity.ReplaceGameConfig(newValue);
        }
    }

    /// <summary>
    /// Like the other Remove methods, this destroys the entity, after which hasGameConfig is false
    /// and SetGameConfig can be called again.
    /// </summary>
    public void RemoveGameConfig() {
        gameConfigEntity.Destroy();
    }

    /// <summary>
    /// Scene config uses the same single-entity lookup, with the same rule that sceneConfig throws
    /// when hasSceneConfig is false.
    /// </summary>
    public ConfigEntity sceneConfigEntity { get { return GetGroup(ConfigMatcher.SceneConfig).GetSingleEntity(); } }
    public SceneConfigComponent sceneConfig { get { return sceneConfigEntity.sceneConfig; } }
    public bool hasSceneConfig { get { return sceneConfigEntity != null; } }

    public ConfigEntity SetSceneConfig(ISceneConfig newValue) {
        if (hasSceneConfig) {
            throw new Entitas.EntitasException("Could not set SceneConfig!\n" + this + " already has an entity with SceneConfigComponent!",
                "You should check if the context already has a sceneConfigEntity before setting it or use context.ReplaceSceneConfig().");
        }
        var entity = CreateEntity();
        entity.AddSceneConfig(newValue);
        return entity;
    }

    public void ReplaceSceneConfig(ISceneConfig newValue) {
        var entity = sceneConfigEntity;
        if (entity == null) {
            entity = SetSceneConfig(newValue);
        } else {
            entity.ReplaceSceneConfig(newValue);
        }
    }

    public void RemoveSceneConfig() {
        sceneConfigEntity.Destroy();
    }

    /// <summary>
    /// SetServiceConfig throws an EntitasException whose message names this context when an entity
    /// with the component already exists.
    /// </summary>
    public ConfigEntity serviceConfigEntity { get { return GetGroup(ConfigMatcher.ServiceConfig).GetSingleEntity(); } }
    public ServiceConfigComponent serviceConfig { get { return serviceConfigEntity.serviceConfig; } }
    public bool hasServiceConfig { get { return serviceConfigEntity != null; } }

    public ConfigEntity SetServiceConfig(IServiceConfig newValue) {
        if (hasServiceConfig) {
            throw new Entitas.EntitasException("Could not set ServiceConfig!\n" + this + " already has an entity with ServiceConfigComponent!",
                "You should check if the context already has a serviceConfigEntity before setting it or use context.ReplaceServiceConfig().");
        }
        var entity = CreateEntity();
        entity.AddServiceConfig(newValue);
        return entity;
    }

    public void ReplaceServiceConfig(IServiceConfig newValue) {
        var entity = serviceConfigEntity;
        if (entity == null) {
            entity = SetServiceConfig(newValue);
        } else {
            entity.ReplaceServiceConfig(newValue);
        }
    }

    public void RemoveServiceConfig() {
        serviceConfigEntity.Destroy();
    }

    /// <summary>
    /// Theme config follows the same pattern; the theme shortcut in the other part of this class
    /// reads themeConfig.value and so shares its precondition.
    /// </summary>
    public ConfigEntity themeConfigEntity { get { return GetGroup(ConfigMatcher.ThemeConfig).GetSingleEntity(); } }
    public ThemeConfigComponent themeConfig { get { return themeConfigEntity.themeConfig; } }
    public bool hasThemeConfig { get { return themeConfigEntity != null; } }

    public ConfigEntity SetThemeConfig(IThemeConfig newValue) {
        if (hasThemeConfig) {
            throw new Entitas.EntitasException("Could not set ThemeConfig!\n" + this + " already has an entity with ThemeConfigComponent!",
                "You should check if the context already has a themeConfigEntity before setting it or use context.ReplaceThemeConfig().");
        }
        var entity = CreateEntity();
        entity.AddThemeConfig(newValue);
        return entity;
    }

    public void ReplaceThemeConfig(IThemeConfig newValue) {
        var entity = themeConfigEntity;
        if (entity == null) {
            entity = SetThemeConfig(newValue);
        } else {
            entity.ReplaceThemeConfig(newValue);
        }
    }

    public void RemoveThemeConfig() {
        themeConfigEntity.Destroy();
    }

    /// <summary>
    /// View config is the last of the seven single-entity accessors set up here.
    /// </summary>
    public ConfigEntity viewConfigEntity { get { return GetGroup(ConfigMatcher.ViewConfig).GetSingleEntity(); } }
    public ViewConfigComponent viewConfig { get { return viewConfigEntity.viewConfig; } }
    public bool hasViewConfig { get { return viewConfigEntity != null; } }

    public ConfigEntity SetViewConfig(IViewConfig newValue) {
        if (hasViewConfig) {
            throw new Entitas.EntitasException("Could not set ViewConfig!\n" + this + " already has an entity with ViewConfigComponent!",
                "You should check if the context already has a viewConfigEntity before setting it or use context.ReplaceViewConfig().");
        }
        var entity = CreateEntity();
        entity.AddViewConfig(newValue);
        return entity;
    }

    public void ReplaceViewConfig(IViewConfig newValue) {
        var entity = viewConfigEntity;
        if (entity == null) {
            entity = SetViewConfig(newValue);
        } else {
            entity.ReplaceViewConfig(newValue);
        }
    }

    /// <summary>
    /// Destroying the view config entity leaves viewConfig and the view shortcut throwing until a
    /// new one is set.
    /// </summary>
    public void RemoveViewConfig() {
        viewConfigEntity.Destroy();
    }
}
