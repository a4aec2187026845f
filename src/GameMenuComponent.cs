/*
 * Unique flag in the game context that carries no data.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class GameMenuComponent : IComponent { }
