/*
 * Unique app list that ModalStackSystem uses as the modal stack, with the top entry last.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[App, Unique]
public sealed class ModalStackComponent : IComponent {

    public System.Collections.Generic.List<GameEntity> Value;
}
