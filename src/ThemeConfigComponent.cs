/*
 * Single config-context theme configuration; listeners on any entity hear each replacement.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Config, Unique, Event(EventTarget.Any)]
public sealed class ThemeConfigComponent : IComponent {

    public IThemeConfig value;
}
