/*
 * Lazily created singleton keeping progress in PlayerPrefs. Booleans are stored as 0 or 1, and any
 * nonzero value reads as true.
 */
using UnityEngine;

public class SavegameService
{
  private static SavegameService _instance;

  public static SavegameService Instance => _instance ?? (_instance = new SavegameService());

  private const string _highestLevelKey = "HighestLevel";
  private const string _tutorialKey = "TutorialComplete";
  private const string _hintKey = "ActiveHintForLevel_";
  private const string _undoCountKey = "UndoCount";

  public int HighestLevel {
    // Defaults to 0, so the first level is unlocked before anything is saved.
    get => PlayerPrefs.GetInt(_highestLevelKey, 0);
    set => PlayerPrefs.SetInt(_highestLevelKey, value);
  }

  public bool TutorialComplete {
    get => PlayerPrefs.GetInt(_tutorialKey, 0) != 0;
    set => PlayerPrefs.SetInt(_tutorialKey, value ? 1 : 0);
  }

  public int UndoCount {
    // Until an undo count is saved, the configured UndoRefillCount is returned.
    get => PlayerPrefs.GetInt(_undoCountKey, Contexts.sharedInstance.config.game.UndoRefillCount);
    set => PlayerPrefs.SetInt(_undoCountKey, value);
  }

  /// <summary>
  /// Each level has its own key: the prefix followed by the level number.
  /// </summary>
  public bool IsHintEnable(int level) => PlayerPrefs.GetInt(_hintKey + level, 0) != 0;

  public void SetHintEnable(int level, bool value) {
    PlayerPrefs.SetInt(_hintKey + level, value ? 1 : 0);
  }
}
