using System.Collections.Generic;
using Entitas;
using UnityEngine;

/// <summary>
/// Instantiates the prefab named by an entity's Asset under its parent's view, links it and adds
/// it as the entity's View.
/// </summary>
public class AddViewSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts _contexts;

    public AddViewSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.Asset.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return entity.hasAsset && entity.hasParent && !entity.hasView && !entity.isDestroyed;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            var prefab = Resources.Load<GameObject>(entity.asset.Value);
            var parent = ((Component)entity.parent.Value.view.Value).transform;
            var view = Object.Instantiate(prefab, parent).GetComponent<IView>();
            view.Link(_contexts, entity);
            entity.AddView(view);
        }
    }
}
