/*
 * Non-unique app component holding one Unity Scene struct value.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App]
public sealed class SceneComponent : IComponent {

    public UnityEngine.SceneManagement.Scene Value;
}
