using UnityEngine;

/// <summary>
/// A view linked to one game entity. Its GameObject goes when the entity is destroyed.
/// </summary>
public class UnityView : MonoBehaviour, IView, IGameDestroyedListener
{
    protected Contexts _contexts;
    protected GameEntity _linkedEntity;

    public virtual void Link(Contexts contexts, GameEntity entity)
    {
        _contexts = contexts;
        _linkedEntity = entity;
        _linkedEntity.AddGameDestroyedListener(this);
    }

    public virtual void OnDestroyed(GameEntity entity)
    {
        Destroy(gameObject);
    }
}
