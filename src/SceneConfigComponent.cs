/*
 * Unique config-context component holding an ISceneConfig, such as ScriptableSceneConfig.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Config, Unique]
public sealed class SceneConfigComponent : IComponent {

    public ISceneConfig value;
}
