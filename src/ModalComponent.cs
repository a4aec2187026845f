/*
 * A marker component with no fields; ModalStackSystem reads it as isModal.
 */
using Entitas;

public sealed class ModalComponent : IComponent { }
