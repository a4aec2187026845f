/*
 * Unique flag marking the main menu view entity.
 */
using Entitas;
using Entitas.CodeGeneration.Attributes;

[Unique]
public sealed class MainMenuComponent : IComponent
{

}
