/*
 * App-context request that carries the impact strength for one haptic pulse.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App]
public sealed class TapticImpactFeedbackComponent : IComponent {

    public ImpactFeedback Value;
}
