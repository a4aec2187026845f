/*
 * A field-less marker component with no context attribute.
 */
using Entitas;

public sealed class ObjectPoolComponent : IComponent { }
