// Stands in for UnityEngine.Renderer, Material, Sprite (a named blank image) and ParticleSystem.

namespace UnityEngine
{
    public class Material : Object
    {
        public Material(Material source)
        {
            name = source.name;
            color = source.color;
        }

        internal Material(string name)
        {
            this.name = name;
        }

        public Color color { get; set; } = Color.white;
    }

    /// <summary>
    /// Shows a material's colour. Like Unity, reading material gives this renderer a copy of its own on first
    /// use (clones of a prefab thus never share one); sharedMaterial is the one that may be shared.
    /// </summary>
    public class Renderer : Component
    {
        private Material _sharedMaterial = new Material("Default-Material");
        private int _materialOwnerId;

        public Material sharedMaterial
        {
            get => _sharedMaterial;
        }

        public Material material
        {
            get
            {
                if (_materialOwnerId != _instanceId)
                {
                    _sharedMaterial = new Material(_sharedMaterial) { name = _sharedMaterial.name + " (Instance)" };
                    _materialOwnerId = _instanceId;
                }

                return _sharedMaterial;
            }
        }
    }

    public sealed class Sprite : Object
    {
        private Sprite()
        {
        }

        public static Sprite Create(string name) => new Sprite { name = name };
    }

    public class ParticleSystem : Component
    {
    }
}
