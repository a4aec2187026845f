/*
 * Field-less marker component; entities either have it or not.
 */
using Entitas;

public sealed class PooledComponent : IComponent { }
