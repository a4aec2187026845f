/// <summary>
/// Looks up the single game entity at a grid position through the primary index, returning null
/// when no entity sits there.
/// </summary>
public static class ContextsExtensions {

    public static GameEntity GetEntityWithGridPosition(this GameContext context, UnityEngine.Vector2Int Value) {
        return ((Entitas.PrimaryEntityIndex<GameEntity, UnityEngine.Vector2Int>)context.GetEntityIndex(Contexts.GridPosition)).GetEntity(Value);
    }
}
