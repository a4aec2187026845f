using Entitas;

/// <summary>
/// Registers no systems.
/// </summary>
public class GridFeature : Feature
{
    public GridFeature(Contexts contexts)
    {
    }
}
