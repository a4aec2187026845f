/*
 * App-context component that pairs a theme's Id string with its configuration.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App]
public sealed class ThemeComponent : IComponent {

    public string Id;
    public IThemeConfig Value;
}
