/*
 * Unique config-context component holding the IAudioConfig that FoldSystem reads its clips from.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Config, Unique]
public sealed class AudioConfigComponent : IComponent {

    public IAudioConfig value;
}
