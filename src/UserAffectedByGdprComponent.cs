/*
 * Data-free single app-context flag, set on at most one entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class UserAffectedByGdprComponent : IComponent { }
