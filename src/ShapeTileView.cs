/*
 * Unity component that exposes its inspector-assigned particle system and renderer as read-only
 * properties for other scripts.
 */
using UnityEngine;
                        
public class ShapeTileView : MonoBehaviour {
    
    [SerializeField]
    private ParticleSystem _particleSystem;
    
    [SerializeField]
    private Renderer _renderer;
    
    public ParticleSystem ParticleSystem => _particleSystem;
    public Renderer Renderer => _renderer;
}
