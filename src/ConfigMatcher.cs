/*
 * Supplies one cached matcher per config component, for building groups and systems over config
 * entities, plus pass-through AllOf and AnyOf factories. Each property builds an all-of matcher on
 * its single component index the first time it is read. It then attaches the lookup's component
 * names, keeps the matcher in its static field and returns that same instance on later reads.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

public sealed class ConfigMatcher {

    /// <summary>
    /// Null until the property is first read; after that it holds the matcher every later read
    /// returns.
    /// </summary>
    static IMatcher<ConfigEntity> _matcherAnyThemeConfigListener;

    public static IMatcher<ConfigEntity> AnyThemeConfigListener {
        get {
            if (_matcherAnyThemeConfigListener == null) {
                // The cast is needed because AllOf returns an interface, while componentNames is
                // set through the concrete Matcher type.
                var matcher = (Matcher<ConfigEntity>)Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.AnyThemeConfigListener);
                // The field is assigned only after the names are set, so the cached matcher always
                // carries them.
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherAnyThemeConfigListener = matcher;
            }

            return _matcherAnyThemeConfigListener;
        }
    }

    static IMatcher<ConfigEntity> _matcherAppConfig;

    public static IMatcher<ConfigEntity> AppConfig {
        get {
            if (_matcherAppConfig == null) {
                var matcher = (Matcher<ConfigEntity>)Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.AppConfig);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherAppConfig = matcher;
            }

            return _matcherAppConfig;
        }
    }

    static IMatcher<ConfigEntity> _matcherAudioConfig;

    public static IMatcher<ConfigEntity> AudioConfig {
        get {
            if (_matcherAudioConfig == null) {
                var matcher = (Matcher<ConfigEntity>)Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.AudioConfig);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherAudioConfig = matcher;
            }

            return _matcherAudioConfig;
        }
    }

    static IMatcher<ConfigEntity> _matcherGameConfig;

    public static IMatcher<ConfigEntity> GameConfig {
        get {
            if (_matcherGameConfig == null) {
                var matcher = (Matcher<ConfigEntity>)Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.GameConfig);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherGameConfig = matcher;
            }

            return _matcherGameConfig;
        }
    }

    static IMatcher<ConfigEntity> _matcherSceneConfig;

    public static IMatcher<ConfigEntity> SceneConfig {
        get {
            if (_matcherSceneConfig == null) {
                var matcher = (Matcher<ConfigEntity>)Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.SceneConfig);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherSceneConfig = matcher;
            }

            return _matcherSceneConfig;
        }
    }

    static IMatcher<ConfigEntity> _matcherServiceConfig;

    public static IMatcher<ConfigEntity> ServiceConfig {
        get {
            if (_matcherServiceConfig == null) {
                var matcher = (Matcher<ConfigEntity>)Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.ServiceConfig);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherServiceConfig = matcher;
            }

            return _matcherServiceConfig;
        }
    }

    static IMatcher<ConfigEntity> _matcherThemeConfig;

    /// <summary>
    /// Theme settings and theme listeners use different indices, so an entity can match this
    /// matcher without matching AnyThemeConfigListener.
    /// </summary>
    public static IMatcher<ConfigEntity> ThemeConfig {
        get {
            if (_matcherThemeConfig == null) {
                var matcher = (Matcher<ConfigEntity>)Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.ThemeConfig);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherThemeConfig = matcher;
            }

            return _matcherThemeConfig;
        }
    }

    static IMatcher<ConfigEntity> _matcherViewConfig;

    public static IMatcher<ConfigEntity> ViewConfig {
        get {
            if (_matcherViewConfig == null) {
                var matcher = (Matcher<ConfigEntity>)Matcher<ConfigEntity>.AllOf(ConfigComponentsLookup.ViewConfig);
                matcher.componentNames = ConfigComponentsLookup.componentNames;
                _matcherViewConfig = matcher;
            }

            return _matcherViewConfig;
        }
    }

    /// <summary>
    /// Built from raw indices with no componentNames attached here, unlike the cached properties
    /// above.
    /// </summary>
    public static IAllOfMatcher<ConfigEntity> AllOf(params int[] indices) {
        return Matcher<ConfigEntity>.AllOf(indices);
    }

    /// <summary>
    /// Combines matchers. For example, AllOf(ConfigMatcher.AppConfig, ConfigMatcher.ThemeConfig)
    /// matches only entities that hold both components.
    /// </summary>
    public static IAllOfMatcher<ConfigEntity> AllOf(params IMatcher<ConfigEntity>[] matchers) {
        return Matcher<ConfigEntity>.AllOf(matchers);
    }

    /// <summary>
    /// Matches entities holding at least one of the given component indices.
    /// </summary>
    public static IAnyOfMatcher<ConfigEntity> AnyOf(params int[] indices) {
        return Matcher<ConfigEntity>.AnyOf(indices);
    }

    /// <summary>
    /// For example, AnyOf(ConfigMatcher.AudioConfig, ConfigMatcher.ViewConfig) matches an entity
    /// with either setting group, or both.
    /// </summary>
    public static IAnyOfMatcher<ConfigEntity> AnyOf(params IMatcher<ConfigEntity>[] matchers) {
        return Matcher<ConfigEntity>.AnyOf(matchers);
    }
}
