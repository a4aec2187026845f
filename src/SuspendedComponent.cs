/*
 * Data-free flag component: an entity either has it or lacks it.
 */
using Entitas;

public sealed class SuspendedComponent : IComponent { }
