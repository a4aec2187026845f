using System.Collections.Generic;
using Entitas;
using Entitas.CodeGeneration.Attributes;

/// <summary>
/// Each setting group sits at a fixed component index from 0 to 7. The matcher for each group in
/// ConfigMatcher uses the same number, so the two files must change together.
/// </summary>
public sealed class ConfigEntity : Entity {

    public AnyThemeConfigListenerComponent anyThemeConfigListener { get { return (AnyThemeConfigListenerComponent)GetComponent(0); } }
    public bool hasAnyThemeConfigListener { get { return HasComponent(0); } }

    /// <summary>
    /// Throws if a listener component is already attached; use Replace in that case. The list is
    /// stored by reference, so later changes to the caller's list show through this component.
    /// </summary>
    public void AddAnyThemeConfigListener(System.Collections.Generic.List<IAnyThemeConfigListener> newValue) {
        var index = 0;
        // CreateComponent can hand back a pooled instance, so the value is set before the
        // component is attached.
        var component = (AnyThemeConfigListenerComponent)CreateComponent(index, typeof(AnyThemeConfigListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Attaches the component when absent; otherwise it swaps in the new instance and raises the
    /// replace event.
    /// </summary>
    public void ReplaceAnyThemeConfigListener(System.Collections.Generic.List<IAnyThemeConfigListener> newValue) {
        var index = 0;
        var component = (AnyThemeConfigListenerComponent)CreateComponent(index, typeof(AnyThemeConfigListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Throws if the component is absent.
    /// </summary>
    public void RemoveAnyThemeConfigListener() {
        RemoveComponent(0);
    }

    /// <summary>
    /// Grows the existing list in place, then replaces the component so observers see a change.
    /// Adding the same listener twice keeps it twice.
    /// </summary>
    public void AddAnyThemeConfigListener(IAnyThemeConfigListener value) {
        var listeners = hasAnyThemeConfigListener
            ? anyThemeConfigListener.value
            : new System.Collections.Generic.List<IAnyThemeConfigListener>();
        listeners.Add(value);
        ReplaceAnyThemeConfigListener(listeners);
    }

    /// <summary>
    /// The listener component must be present, because the list is read without a check.
    /// </summary>
    public void RemoveAnyThemeConfigListener(IAnyThemeConfigListener value, bool removeComponentWhenEmpty = true) {
        var listeners = anyThemeConfigListener.value;
        // Removes only the first matching entry. A listener not in the list leaves the list
        // unchanged, but the replace or remove below still runs.
        listeners.Remove(value);
        // With removeComponentWhenEmpty false, an empty list stays attached and the entity still
        // matches AnyThemeConfigListener.
        if (removeComponentWhenEmpty && listeners.Count == 0) {
            RemoveAnyThemeConfigListener();
        } else {
            ReplaceAnyThemeConfigListener(listeners);
        }
    }

    public AppConfigComponent appConfig { get { return (AppConfigComponent)GetComponent(1); } }
    public bool hasAppConfig { get { return HasComponent(1); } }

    /// <summary>
    /// Like every Add below, throws if this group is already attached; Replace works whether or not
    /// it is.
    /// </summary>
    public void AddAppConfig(IAppConfig newValue) {
        var index = 1;
        var component = (AppConfigComponent)CreateComponent(index, typeof(AppConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAppConfig(IAppConfig newValue) {
        var index = 1;
        var component = (AppConfigComponent)CreateComponent(index, typeof(AppConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAppConfig() {
        RemoveComponent(1);
    }

    public AudioConfigComponent audioConfig { get { return (AudioConfigComponent)GetComponent(2); } }
    public bool hasAudioConfig { get { return HasComponent(2); } }

    public void AddAudioConfig(IAudioConfig newValue) {
        var index = 2;
        var component = (AudioConfigComponent)CreateComponent(index, typeof(AudioConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAudioConfig(IAudioConfig newValue) {
        var index = 2;
        var component = (AudioConfigComponent)CreateComponent(index, typeof(AudioConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAudioConfig() {
        RemoveComponent(2);
    }

    public GameConfigComponent gameConfig { get { return (GameConfigComponent)GetComponent(3); } }
    public bool hasGameConfig { get { return HasComponent(3); } }

    public void AddGameConfig(IGameConfig newValue) {
        var index = 3;
        var component = (GameConfigComponent)CreateComponent(index, typeof(GameConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceGameConfig(IGameConfig newValue) {
        var index = 3;
        var component = (GameConfigComponent)CreateComponent(index, typeof(GameConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGameConfig() {
        RemoveComponent(3);
    }

    public SceneConfigComponent sceneConfig { get { return (SceneConfigComponent)GetComponent(4); } }
    public bool hasSceneConfig { get { return HasComponent(4); } }

    public void AddSceneConfig(ISceneConfig newValue) {
        var index = 4;
        var component = (SceneConfigComponent)CreateComponent(index, typeof(SceneConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSceneConfig(ISceneConfig newValue) {
        var index = 4;
        var component = (SceneConfigComponent)CreateComponent(index, typeof(SceneConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSceneConfig() {
        RemoveComponent(4);
    }

    public ServiceConfigComponent serviceConfig { get { return (ServiceConfigComponent)GetComponent(5); } }
    public bool hasServiceConfig { get { return HasComponent(5); } }

    public void AddServiceConfig(IServiceConfig newValue) {
        var index = 5;
        var component = (ServiceConfigComponent)CreateComponent(index, typeof(ServiceConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceServiceConfig(IServiceConfig newValue) {
        var index = 5;
        var component = (ServiceConfigComponent)CreateComponent(index, typeof(ServiceConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveServiceConfig() {
        RemoveComponent(5);
    }

    public ThemeConfigComponent themeConfig { get { return (ThemeConfigComponent)GetComponent(6); } }
    public bool hasThemeConfig { get { return HasComponent(6); } }

    public void AddThemeConfig(IThemeConfig newValue) {
        var index = 6;
        var component = (ThemeConfigComponent)CreateComponent(index, typeof(ThemeConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceThemeConfig(IThemeConfig newValue) {
        var index = 6;
        var component = (ThemeConfigComponent)CreateComponent(index, typeof(ThemeConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveThemeConfig() {
        RemoveComponent(6);
    }

    public ViewConfigComponent viewConfig { get { return (ViewConfigComponent)GetComponent(7); } }
    public bool hasViewConfig { get { return HasComponent(7); } }

    public void AddViewConfig(IViewConfig newValue) {
        var index = 7;
        var component = (ViewConfigComponent)CreateComponent(index, typeof(ViewConfigComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceViewConfig(IViewConfig newValue) {
        var index = 7;
        var component = (ViewConfigComponent)CreateComponent(index, typeof(ViewConfigComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveViewConfig() {
        RemoveComponent(7);
    }
}
