/*
 * App component carrying a Unity AsyncOperation; it is not unique, so several entities may hold
 * one each.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App]
public sealed class AsyncOperationComponent : IComponent {

    public UnityEngine.AsyncOperation Value;
}
