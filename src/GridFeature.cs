using Entitas;

/// <summary>
/// Registers the fold system, then the tile check that reacts to the folds.
/// </summary>
public class GridFeature : Feature
{
    public GridFeature(Contexts contexts)
    {
        Add(new FoldSystem(contexts));
        Add(new CompleteTileSystem(contexts));
    }
}
