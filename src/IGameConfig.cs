/// <summary>
/// Read-only game settings: three int counts and one int array.
/// </summary>
public interface IGameConfig
{
    int UndoRefillCount { get; }
    int[] AdFreeSeconds { get; }
    int AdFreeSkips { get; }
    int AdFreeSkipsUntilTier { get; }
}
