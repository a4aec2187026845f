/*
 * Data-less Unique component; an entity's holding it is the only information.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class AppCanvasComponent : IComponent { }
