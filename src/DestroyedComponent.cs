/*
 * Flag on game and app entities; Self listeners hear its adding, and cleanup destroys the entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, App, Event(EventTarget.Self, EventType.Added, 999), Cleanup(CleanupMode.DestroyEntity)]
public sealed class DestroyedComponent : IComponent { }
