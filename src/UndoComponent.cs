/*
 * Flag component with no data, in the input context.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Input]
public class UndoComponent : IComponent
{
}
