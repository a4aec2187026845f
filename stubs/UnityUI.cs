// Stands in for Unity's UI parts: UnityEngine.UI.Image and ScrollRect, and UnityEngine.CanvasGroup.
namespace UnityEngine.UI
{
    public class Image : MonoBehaviour
    {
        [SerializeField] Color _color = Color.white;
        [SerializeField] Sprite _sprite;

        /// <summary>
        /// Only stores the colour and draws nothing, unlike Unity, where setting it marks the
        /// graphic for redrawing.
        /// </summary>
        public Color color
        {
            get => _color;
            set => _color = value;
        }

        public Sprite sprite
        {
            get => _sprite;
            set => _sprite = value;
        }
    }

    public class ScrollRect : MonoBehaviour
    {
        // 0 is the bottom of the content, 1 the top.
        [SerializeField] float _verticalNormalizedPosition = 1f;

        public float verticalNormalizedPosition
        {
            get => _verticalNormalizedPosition;
            set => _verticalNormalizedPosition = Mathf.Clamp01(value);
        }
    }
}

namespace UnityEngine
{
    public class CanvasGroup : MonoBehaviour
    {
        [SerializeField] float _alpha = 1f;

        public float alpha
        {
            get => _alpha;
            set => _alpha = Mathf.Clamp01(value);
        }
    }
}
