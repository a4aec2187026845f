/*
 * View for the game menu that adds nothing to what UnityView provides.
 */
using Entitas.VisualDebugging.Unity;

public class GameMenuView : UnityView
{
}
