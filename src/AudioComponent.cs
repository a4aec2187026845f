/*
 * Audio-context component holding the AudioClip that FoldSystem puts on a new entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Audio]
public sealed class AudioComponent : IComponent {

    public UnityEngine.AudioClip Value;
}
