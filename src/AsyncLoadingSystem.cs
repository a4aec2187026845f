using System.Collections.Generic;
using Entitas;

/// <summary>
/// Opens the "AsyncLoading" view when app.isAsyncLoading is set and closes it when the flag goes,
/// also when the flag went before the view was linked and could hear it.
/// </summary>
public class AsyncLoadingSystem : ReactiveSystem<AppEntity>
{
    const string Asset = "AsyncLoading";

    readonly Contexts _contexts;
    readonly IGroup<GameEntity> _views;
    readonly List<GameEntity> _viewBuffer = new List<GameEntity>();

    public AsyncLoadingSystem(Contexts contexts) : base(contexts.app)
    {
        _contexts = contexts;
        _views = contexts.game.GetGroup(GameMatcher.AllOf(GameMatcher.Asset).NoneOf(GameMatcher.Destroyed));
    }

    protected override ICollector<AppEntity> GetTrigger(IContext<AppEntity> context)
    {
        return context.CreateCollector(AppMatcher.AsyncLoading.AddedOrRemoved());
    }

    protected override bool Filter(AppEntity entity)
    {
        return true;
    }

    protected override void Execute(List<AppEntity> entities)
    {
        // The flag lives on an entity of its own: the current one still has it, removed ones do not.
        bool added = false;
        bool removed = false;
        foreach (var entity in entities)
        {
            if (entity.isAsyncLoading)
                added = true;
            else
                removed = true;
        }

        if (removed)
        {
            _views.GetEntities(_viewBuffer);
            foreach (var view in _viewBuffer)
            {
                if (view.asset.Value == Asset)
                    view.isDestroyed = true;
            }
        }

        if (added)
            _contexts.game.CreateGameCanvasView(Asset, false);
    }
}
