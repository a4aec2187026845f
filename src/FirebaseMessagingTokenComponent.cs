/*
 * Unique app component storing the Firebase Messaging token string.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class FirebaseMessagingTokenComponent : IComponent {

    public string Value;
}
