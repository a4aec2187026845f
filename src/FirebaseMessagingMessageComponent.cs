/*
 * App component carrying one received Firebase Messaging message; it is not unique, so several may
 * coexist.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App]
public sealed class FirebaseMessagingMessageComponent : IComponent {

    public Firebase.Messaging.FirebaseMessage Value;
}
