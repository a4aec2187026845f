/*
 * Groups the game menu logic, which consists of ToggleGameMenuSystem alone.
 */
using Entitas;

public class GameMenuFeature : Feature
{
    public GameMenuFeature(Contexts contexts)
    {
        Add(new ToggleGameMenuSystem(contexts));
    }
}
