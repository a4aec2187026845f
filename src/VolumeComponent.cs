/*
 * Audio-context component that holds one float volume Value per entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Audio]
public sealed class VolumeComponent : IComponent {

    public float Value;
}
