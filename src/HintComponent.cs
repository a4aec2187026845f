/*
 * Game-context component mapping integer keys to sets of grid cells.
 */
using Entitas;
using System.Collections.Generic;

[Game]
public sealed class HintComponent : IComponent {

    public Dictionary<int, HashSet<UnityEngine.Vector2Int>> Value;
}
