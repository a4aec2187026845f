/*
 * Unique flag component in the App context; Event(Any) requests any-listener event generation.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique, Event(EventTarget.Any)]
public sealed class AppInitializedComponent : IComponent { }
