/*
 * Unique config-context component holding the IGameConfig instance.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Config, Unique]
public sealed class GameConfigComponent : IComponent {

    public IGameConfig value;
}
