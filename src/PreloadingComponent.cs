/*
 * Field-less, non-unique app flag; several entities may carry it.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App]
public sealed class PreloadingComponent : IComponent { }
