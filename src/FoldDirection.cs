/// <summary>
/// The sign is the way along the axis: X is right, Y is up.
/// </summary>
public enum FoldDirection
{
    X = 1,
    XNeg = -1,
    Y = 2,
    YNeg = -2
}
