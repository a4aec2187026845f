/*
 * Unique game flag heard by Any listeners and removed at cleanup.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Game, Unique, Event(EventTarget.Any), Cleanup(CleanupMode.RemoveComponent)]
public sealed class CloseAllPopupsComponent: IComponent
{
}
