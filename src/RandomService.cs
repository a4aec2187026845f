public class RandomService
{
    public static readonly RandomService App = new RandomService();

    /// <summary>
    /// From 0 up to max, max excluded.
    /// </summary>
    public int Int(int max)
    {
        return UnityEngine.Random.Range(0, max);
    }

    /// <summary>
    /// From min up to max, max excluded.
    /// </summary>
    public int Int(int min, int max)
    {
        return UnityEngine.Random.Range(min, max);
    }
}
