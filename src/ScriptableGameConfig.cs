/*
 * Asset holding tuning numbers for undo refills, level-complete cross-promotion, skips and ad-free
 * periods, edited in the inspector under the Header groups and read through IGameConfig.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "GameKit/Configs/Game Config")]
public class ScriptableGameConfig : ScriptableObject, IGameConfig {

    [SerializeField, Header("Undo")]
    int _undoRefillCount;

    [SerializeField, Header("Level Complete X-Promo")]
    int _minLevelCompleteXpromo;

    [SerializeField]
    int _levelCompleteXpromoFrequency;

    [SerializeField, Header("Skip and Hints")]
    int _minLevelForSkip;

    [SerializeField, Header("Ads")]
    int[] _adFreeSeconds;

    [SerializeField]
    int _adFreeSkips;

    [SerializeField]
    int _adFreeSkipsUntilTier;

    public int UndoRefillCount { get { return _undoRefillCount; } }
    public int MinLevelCompleteXpromo { get { return _minLevelCompleteXpromo; } }
    public int LevelCompleteXpromoFrequency { get { return _levelCompleteXpromoFrequency; } }
    public int MinLevelForSkip { get { return _minLevelForSkip; } }
    /// <summary>
    /// Returns the serialized array itself, not a copy, so changes made by callers alter the array
    /// the asset holds.
    /// </summary>
    public int[] AdFreeSeconds { get { return _adFreeSeconds; } }
    public int AdFreeSkips { get { return _adFreeSkips; } }
    public int AdFreeSkipsUntilTier { get { return _adFreeSkipsUntilTier; } }
}
