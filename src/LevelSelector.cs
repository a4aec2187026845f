/// <summary>
/// Feature with no systems; its constructor ignores the contexts.
/// </summary>
public sealed class LevelSelector : Feature
{
  public LevelSelector(Contexts contexts)
  {
  }
}
