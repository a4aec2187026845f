/*
 * Gives config-context entities typed access to eight setting components. Each has a getter that
 * casts the stored component, a has-check, and Add, Replace and Remove methods that all address
 * the same lookup index. Add and Replace both get a component object from CreateComponent, set its
 * value, then pass it to the base entity, so groups watching that index see the change. The
 * listener component is different: it holds a list, and its single-listener helpers edit that list
 * in place and then replace the component.
 */
using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Each setting group sits at its fixed component index from ConfigComponentsLookup, the same
/// index that its matcher in ConfigMatcher uses.
/// </summary>
public sealed class ConfigEntity : Entity {

    /// <summary>
    /// Entitas GetComponent throws when the entity lacks the component, so check
    /// hasAnyThemeConfigListener before reading.
    /// </summary>
    public AnyThemeConfigListenerComponent anyThemeConfigListener { get { return (AnyThemeConfigListenerComponent)GetComponent(ConfigComponentsLookup.AnyThemeConfigListener); } }
    public bool hasAnyThemeConfigListener { get { return HasComponent(ConfigComponentsLookup.AnyThemeConfigListener); } }

    /// <summary>
    /// The given list reference is stored itself, not a copy, so later single-listener adds and
    /// removes change this same list object. Entitas AddComponent fails if the component is already
    /// present; use Replace in that case.
    /// </summary>
    public void AddAnyThemeConfigListener(System.Collections.Generic.List<IAnyThemeConfigListener> newValue) {
        var index = ConfigComponentsLookup.AnyThemeConfigListener;
        // CreateComponent may return a pooled instance for this index, so the value field is set
        // here before the component is attached.
        var component = (AnyThemeConfigListenerComponent)CreateComponent(index, typeof(AnyThemeConfigListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A fresh component is built rather than editing the current one, so the base entity raises a
    /// replace. Entitas ReplaceComponent also adds the component when it is missing, and the
    /// single-listener add below relies on that.
    /// </summary>
    public void ReplaceAnyThemeConfigListener(System.Collections.Generic.List<IAnyThemeConfigListener> newValue) {
        var index = ConfigComponentsLookup.AnyThemeConfigListener;
        var component = (AnyThemeConfigListenerComponent)CreateComponent(index, typeof(AnyThemeConfigListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops the whole component and its list; Entitas RemoveComponent throws if the entity does
    /// not have it.
    /// </summary>
    public void RemoveAnyThemeConfigListener() {
        RemoveComponent(ConfigComponentsLookup.AnyThemeConfigListener);
    }

    /// <summary>
    /// Appends one listener whether or not the component exists. Example: with no component, a new
    /// list [a] is made and Replace attaches it. With [a] present, adding b turns that same list
    /// into [a, b] and Replace re-attaches it. Adding the same listener twice stores it twice.
    /// </summary>
    public void AddAnyThemeConfigListener(IAnyThemeConfigListener value) {
        var listeners = hasAnyThemeConfigListener
            ? anyThemeConfigListener.value
            : new System.Collections.Generic.List<IAnyThemeConfigListener>();
        // Mutates the existing list in place, so any holder of the list passed to the list
        // overload of AddAnyThemeConfigListener sees the new entry too.
        listeners.Add(value);
        // Replace rather than Add, because the component may already be present.
        ReplaceAnyThemeConfigListener(listeners);
    }

    /// <summary>
    /// The listener component must be present, since its list is read through the getter.
    /// List.Remove drops only the first matching entry and changes nothing if the listener is
    /// absent.
    /// </summary>
    public void RemoveAnyThemeConfigListener(IAnyThemeConfigListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyThemeConfigListener.value;
        listeners.Remove(value);
        // Example: [a] minus a leaves Count 0, so the component is removed. With
        // removeComponentWhenEmpty false, the empty list stays attached through Replace. [a, a]
        // minus a leaves [a], which is replaced.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyThemeConfigListener();
        } else {
            ReplaceAnyThemeConfigListener(listeners);
        }
    }

    /// <summary>
    /// The seven setting groups from here on hold a single interface-typed value each and share one
    /// pattern: Add fails if the component is present, Replace adds or swaps, and Remove fails if
    /// it is absent.
    /// </summary>
    public AppConfigComponent appConfig { get { return (AppConfigComponent)GetComponent(ConfigComponentsLookup.AppConfig); } }
    public bool hasAppConfig { get { return HasComponent(ConfigComponentsLookup.AppConfig); } }

    public void AddAppConfig(IAppConfig newValue) {
        var index = ConfigComponentsLookup.AppConfig;
        var component = (AppConfigComponent)CreateComponent(index, typeof(AppConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAppConfig(IAppConfig newValue) {
        var index = ConfigComponentsLookup.AppConfig;
        var component = (AppConfigComponent)CreateComponent(index, typeof(AppConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAppConfig() {
        RemoveComponent(ConfigComponentsLookup.AppConfig);
    }

    public AudioConfigComponent audioConfig { get { return (AudioConfigComponent)GetComponent(ConfigComponentsLookup.AudioConfig); } }
    public bool hasAudioConfig { get { return HasComponent(ConfigComponentsLookup.AudioConfig); } }

    public void AddAudioConfig(IAudioConfig newValue) {
        var index = ConfigComponentsLookup.AudioConfig;
        var component = (AudioConfigComponent)CreateComponent(index, typeof(AudioConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAudioConfig(IAudioConfig newValue) {
        var index = ConfigComponentsLookup.AudioConfig;
        var component = (AudioConfigComponent)CreateComponent(index, typeof(AudioConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAudioConfig() {
        RemoveComponent(ConfigComponentsLookup.AudioConfig);
    }

    public GameConfigComponent gameConfig { get { return (GameConfigComponent)GetComponent(ConfigComponentsLookup.GameConfig); } }
    public bool hasGameConfig { get { return HasComponent(ConfigComponentsLookup.GameConfig); } }

    public void AddGameConfig(IGameConfig newValue) {
        var index = ConfigComponentsLookup.GameConfig;
        var component = (GameConfigComponent)CreateComponent(index, typeof(GameConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceGameConfig(IGameConfig newValue) {
        var index = ConfigComponentsLookup.GameConfig;
        var component = (GameConfigComponent)CreateComponent(index, typeof(GameConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGameConfig() {
        RemoveComponent(ConfigComponentsLookup.GameConfig);
    }

    public SceneConfigComponent sceneConfig { get { return (SceneConfigComponent)GetComponent(ConfigComponentsLookup.SceneConfig); } }
    public bool hasSceneConfig { get { return HasComponent(ConfigComponentsLookup.SceneConfig); } }

    public void AddSceneConfig(ISceneConfig newValue) {
        var index = ConfigComponentsLookup.SceneConfig;
        var component = (SceneConfigComponent)CreateComponent(index, typeof(SceneConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSceneConfig(ISceneConfig newValue) {
        var index = ConfigComponentsLookup.SceneConfig;
        var component = (SceneConfigComponent)CreateComponent(index, typeof(SceneConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSceneConfig() {
        RemoveComponent(ConfigComponentsLookup.SceneConfig);
    }

    public ServiceConfigComponent serviceConfig { get { return (ServiceConfigComponent)GetComponent(ConfigComponentsLookup.ServiceConfig); } }
    public bool hasServiceConfig { get { return HasComponent(ConfigComponentsLookup.ServiceConfig); } }

    public void AddServiceConfig(IServiceConfig newValue) {
        var index = ConfigComponentsLookup.ServiceConfig;
        var component = (ServiceConfigComponent)CreateComponent(index, typeof(ServiceConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceServiceConfig(IServiceConfig newValue) {
        var index = ConfigComponentsLookup.ServiceConfig;
        var component = (ServiceConfigComponent)CreateComponent(index, typeof(ServiceConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveServiceConfig() {
        RemoveComponent(ConfigComponentsLookup.ServiceConfig);
    }

    public ThemeConfigComponent themeConfig { get { return (ThemeConfigComponent)GetComponent(ConfigComponentsLookup.ThemeConfig); } }
    public bool hasThemeConfig { get { return HasComponent(ConfigComponentsLookup.ThemeConfig); } }

    public void AddThemeConfig(IThemeConfig newValue) {
        var index = ConfigComponentsLookup.ThemeConfig;
        var component = (ThemeConfigComponent)CreateComponent(index, typeof(ThemeConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceThemeConfig(IThemeConfig newValue) {
        var index = ConfigComponentsLookup.ThemeConfig;
        var component = (ThemeConfigComponent)CreateComponent(index, typeof(ThemeConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveThemeConfig() {
        RemoveComponent(ConfigComponentsLookup.ThemeConfig);
    }

    public ViewConfigComponent viewConfig { get { return (ViewConfigComponent)GetComponent(ConfigComponentsLookup.ViewConfig); } }
    public bool hasViewConfig { get { return HasComponent(ConfigComponentsLookup.ViewConfig); } }

    public void AddViewConfig(IViewConfig newValue) {
        var index = ConfigComponentsLookup.ViewConfig;
        var component = (ViewConfigComponent)CreateComponent(index, typeof(ViewConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// As with every Replace here, passing null stores a component whose value is null rather than
    /// removing it; call RemoveViewConfig to drop it.
    /// </summary>
    public void ReplaceViewConfig(IViewConfig newValue) {
        var index = ConfigComponentsLookup.ViewConfig;
        var component = (ViewConfigComponent)CreateComponent(index, typeof(ViewConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// In Entitas a removed component goes back to the pool for its index, where later Add or
    /// Replace calls on this index may reuse it.
    /// </summary>
    public void RemoveViewConfig() {
        RemoveComponent(ConfigComponentsLookup.ViewConfig);
    }
}
