public interface ISceneConfig
{
    /// <summary>
    /// Build index of the scene that is made active at start.
    /// </summary>
    int StartIndex { get; }
}
