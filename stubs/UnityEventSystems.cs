// Stands in for UnityEngine.EventSystems: the pointer event handlers the game's views implement.
namespace UnityEngine.EventSystems
{
    public interface IEventSystemHandler
    {
    }

    public interface IPointerClickHandler : IEventSystemHandler
    {
        void OnPointerClick(PointerEventData eventData);
    }

    public interface IEndDragHandler : IEventSystemHandler
    {
        void OnEndDrag(PointerEventData eventData);
    }

    public class PointerEventData
    {
        // Screen position now, and where the press began.
        public Vector2 position { get; set; }
        public Vector2 pressPosition { get; set; }
    }
}
