public static class GameContextViewExtensions
{
    /// <summary>
    /// The view system instantiates the asset's prefab under the game canvas on its next run.
    /// </summary>
    public static GameEntity CreateGameCanvasView(this GameContext context, string asset, bool isModal = true)
    {
        var entity = context.CreateEntity();
        entity.AddAsset(asset);
        entity.isModal = isModal;
        entity.AddParent(context.gameCanvasEntity);
        return entity;
    }
}
