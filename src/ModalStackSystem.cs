using System.Collections.Generic;
using Entitas;

/// <summary>
/// Keeps app.modalStack: a modal view that appears suspends the one below and is shown; when the
/// top one is destroyed, the one below is shown again.
/// </summary>
public class ModalStackSystem : ReactiveSystem<GameEntity>
{
    readonly Contexts _contexts;

    public ModalStackSystem(Contexts contexts) : base(contexts.game)
    {
        _contexts = contexts;
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.AllOf(GameMatcher.Modal, GameMatcher.View).Added(), GameMatcher.Destroyed.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        return true;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        var stack = _contexts.app.modalStack.Value;
        var oldTop = stack.Count > 0 ? stack[stack.Count - 1] : null;

        // An entity already destroyed by cleanup has lost all its components, View included.
        for (int i = stack.Count - 1; i >= 0; i--)
        {
            var entity = stack[i];
            if (entity.isDestroyed || !entity.hasView)
            {
                entity.isTopModal = false;
                stack.RemoveAt(i);
            }
        }

        foreach (var entity in entities)
        {
            if (entity.isModal && entity.hasView && !entity.isDestroyed && !stack.Contains(entity))
                stack.Add(entity);
        }

        var newTop = stack.Count > 0 ? stack[stack.Count - 1] : null;
        if (newTop == null || newTop == oldTop)
            return;

        // Everything below the new top is suspended: the old top if it is still there, and any
        // modal that arrived together with a newer one.
        for (int i = 0; i < stack.Count - 1; i++)
        {
            var entity = stack[i];
            if (entity == oldTop || !entity.isSuspended && !entity.isTopModal)
                Suspend(entity);
        }

        newTop.isSuspended = false;
        newTop.isTopModal = true;
        (newTop.view.Value as ModalUnityView)?.Show(null);
    }

    void Suspend(GameEntity entity)
    {
        entity.isTopModal = false;
        entity.isSuspended = true;
        (entity.view.Value as ModalUnityView)?.Suspend(null);
    }
}
