/*
 * App-context request that carries the notification kind for one haptic pulse.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App]
public sealed class TapticNotificationFeedbackComponent : IComponent {

    public NotificationFeedback Value;
}
