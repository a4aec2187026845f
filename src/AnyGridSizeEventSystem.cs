/*
 * Broadcasts GridSize additions in the game context to listeners stored on any entity. Each
 * collected entity that still holds GridSize is passed, with its size value, to every listener on
 * every listener-holding entity.
 */
using System.Collections.Generic;
using Entitas;

public sealed class AnyGridSizeEventSystem : ReactiveSystem<GameEntity>
{
    readonly IGroup<GameEntity> _listeners;
    readonly List<GameEntity> _entityBuffer;
    readonly List<IAnyGridSizeListener> _listenerBuffer;

    public AnyGridSizeEventSystem(Contexts contexts) : base(contexts.game)
    {
        _listeners = contexts.game.GetGroup(GameMatcher.AnyGridSizeListener);
        _entityBuffer = new List<GameEntity>();
        _listenerBuffer = new List<IAnyGridSizeListener>();
    }

    protected override ICollector<GameEntity> GetTrigger(IContext<GameEntity> context)
    {
        return context.CreateCollector(GameMatcher.GridSize.Added());
    }

    protected override bool Filter(GameEntity entity)
    {
        // An entity can lose GridSize between collection and execution, and without this check
        // reading gridSize in Execute would find no component.
        return entity.hasGridSize;
    }

    protected override void Execute(List<GameEntity> entities)
    {
        foreach (var entity in entities)
        {
            var component = entity.gridSize;

            foreach (var listenerEntity in _listeners.GetEntities(_entityBuffer))
            {
                // Copying the listeners first lets a callback add or remove listeners without
                // altering the list being enumerated.
                _listenerBuffer.Clear();
                _listenerBuffer.AddRange(listenerEntity.anyGridSizeListener.value);
                foreach (var listener in _listenerBuffer)
                {
                    listener.OnAnyGridSize(entity, component.Value);
                }
            }
        }
    }
}
