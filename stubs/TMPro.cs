// Stands in for TextMeshPro (TMPro): a UI text with its string and colour.
using UnityEngine;

namespace TMPro
{
    public class TextMeshProUGUI : MonoBehaviour
    {
        [SerializeField] string _text = "";
        [SerializeField] Color _color = Color.white;

        public string text
        {
            get => _text;
            set => _text = value ?? "";
        }

        public Color color
        {
            get => _color;
            set => _color = value;
        }
    }
}
