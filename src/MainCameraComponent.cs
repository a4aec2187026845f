/*
 * Unique app component holding one MainCameraView reference.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class MainCameraComponent : IComponent {

    public MainCameraView Value;
}
