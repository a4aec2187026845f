/// <summary>
/// Groups ToggleMainMenuSystem, which shows or removes the main menu.
/// </summary>
public class MainMenuFeature : Feature
{

  public MainMenuFeature(Contexts contexts) {
    Add(new ToggleMainMenuSystem(contexts));
  }
}
