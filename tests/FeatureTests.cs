/*
 * Plays each feature of the game end to end. Most tests build a fresh TestGame around a GameHost,
 * then drive it with host command strings (tap, swipe, sr, scroll, pause), by creating entities
 * directly, or by running frames. They assert on entity components, on live scene objects found by
 * name, and on the captured console log. Log checks take g.Mark before an action and read
 * g.LogSince(mark) after it, so only output from that action counts. Tests that give the game a
 * save file path delete that file in a finally block, even when an assertion fails.
 */
using System;
using System.IO;
using System.Linq;
using TMPro;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>One test for each feature of the game, played through the host example.</summary>
public class FeatureTests
{
    /// <summary>
    /// Checks start-up alone. Constructing TestGame already runs the game until the picker is up.
    /// It also sets the service singletons to null first, so a non-null service here means the
    /// start created it. Every config, app initialization, the six levels and the open main menu
    /// must be in place before any command runs.
    /// </summary>
    [Fact]
    public void GameStart_SetsUpAndOpensPicker()
    {
        using var g = new TestGame();
        var c = g.C;
        Assert.True(c.config.hasGameConfig && c.config.hasViewConfig && c.config.hasSceneConfig && c.config.hasThemeConfig && c.config.hasAudioConfig);
        Assert.NotNull(TimeService.Instance);
        Assert.NotNull(TrackingService.Instance);
        Assert.NotNull(TapticFeedbackService.Instance);
        Assert.NotNull(AdService.Instance);
        Assert.True(c.app.isAppInitialized);
        Assert.Equal(6, g.Game.levelsConfig.Value.Length);
        Assert.True(g.Game.isMainMenu);
        Assert.NotNull(GameHost.FindActive("MainMenu"));
        // The token is queued to the dispatcher, which only the frame's systems run.
        Assert.False(string.IsNullOrEmpty(c.app.firebaseMessagingToken.Value));
    }

    [Fact]
    public void LevelPicker_UnlockedTapStartsLevelLockedDoesNothing()
    {
        using var g = new TestGame();
        // One LevelItemView per level in the six-level config, counted among the active objects.
        Assert.Equal(6, GameHost.ActiveObjects().Count(o => o.GetComponent<LevelItemView>() != null));

        // Everything logged after this mark belongs to the two taps below, so the later vibrate
        // check can only match the second tap.
        int mark = g.Mark;
        // Items are tapped by their shown label, so "tap 2" is level index 1. It is locked here:
        // currentLevel stays unset and no vibration is logged.
        g.Do("tap 2");
        Assert.False(g.Game.hasCurrentLevel);
        Assert.DoesNotContain("Vibrator", g.LogSince(mark));

        // Linked again after a new highest level, the picker moves the blink to it.
        var picker = GameHost.FindActive("MainMenu").GetComponent<LevelSelectorView>();
        SavegameService.Instance.HighestLevel = 1;
        picker.Link(g.C, g.Game.CreateEntity());
        // 0.15 s of frames lets the blink grow the item past scale 1, so a scale above 1 marks
        // which item blinks: index 1, the new highest level.
        g.Host.RunSeconds(0.15f);
        var items = picker.gameObject.GetComponentsInChildren<LevelItemView>(true);
        Assert.Equal(1f, items[0].transform.localScale.x);
        Assert.True(items[1].transform.localScale.x > 1f);

        // "tap 1" starts level index 0, vibrates for 10 ms and closes the picker.
        g.Do("tap 1");
        Assert.Equal(0, g.Game.currentLevel.Value);
        Assert.Contains("Vibrator: vibrate 10 ms", g.LogSince(mark));
        Assert.Null(GameHost.FindActive("MainMenu"));
    }

    /// <summary>
    /// Level index 0 is a 3x1 board "2..", and one swipe right fills both empty cells. g.Level(0)
    /// then restarts it. The test checks that the number comes back, the steps are cleared and
    /// exactly three live (non-Destroyed) tile entities remain, so the old cells are not left
    /// alongside the new ones.
    /// </summary>
    [Fact]
    public void StartLevel_BuildsBoardAndRestartRebuilds()
    {
        using var g = new TestGame();
        g.Do("tap 1");
        Assert.Equal("2..", g.Row(0));
        Assert.Equal(new Vector2Int(3, 1), g.Game.gridSize.Value);
        // Built cells get a view straight away.
        Assert.True(g.Cell(0, 0).hasView);

        g.Do("swipe 0 0 right");
        Assert.Equal("###", g.Row(0));
        g.Level(0);
        Assert.Equal("2..", g.Row(0));
        Assert.False(g.Game.isLevelComplete);
        Assert.Empty(g.Game.levelSteps.Value);
        Assert.Equal(3, g.Game.GetGroup(GameMatcher.AllOf(GameMatcher.Tile).NoneOf(GameMatcher.Destroyed)).count);
    }

    [Fact]
    public void Fold_FillsPassesOverRefusesAndRechecksRoom()
    {
        using var g = new TestGame();
        g.Level(4);
        int mark = g.Mark;
        // Host.Swipe returns "" on success and, unlike Do, does not settle for 2 s. The very next
        // frame can therefore catch cells (1,4) and (2,4) mid-fold with their Folded component.
        Assert.Equal("", g.Host.Swipe(0, 4, "right"));
        g.Host.RunFrame();
        Assert.True(g.Cell(1, 4).hasFolded && g.Cell(2, 4).hasFolded);
        // After 2 s the Folded marker is gone, the row is filled, exactly one step is recorded and
        // the Sweep sound was played.
        g.Host.RunSeconds(2f);
        Assert.False(g.Cell(2, 4).hasFolded);
        Assert.Equal("###", g.Row(4));
        Assert.Single(g.Game.levelSteps.Value);
        Assert.Contains("plays Sweep", g.LogSince(mark));

        mark = g.Mark;
        // Swiping the 3 at (2,5) up is refused: the InvalidMove sound plays and the row keeps its
        // number.
        g.Do("swipe 2 5 up");
        Assert.Contains("plays InvalidMove", g.LogSince(mark));
        Assert.Equal("  3", g.Row(5));

        // Down passes over the filled (2,4) and (2,2) is empty: fills (2,3), (2,2), (2,1).
        g.Do("swipe 2 5 down");
        Assert.Equal("  #", g.Row(3));
        Assert.Equal("2.#", g.Row(2));
        Assert.Equal("  #", g.Row(1));
        // The 3 is spent after three fills, so (2,0) stays empty.
        Assert.Equal("  .", g.Row(0));
        // (0,2) lost its room through another cell's fold.
        Assert.True(g.Cell(0, 2).isTileComplete);
    }

    /// <summary>
    /// Two folds record two steps, and one undo pops only the newest. Row 2 returns to "2.." while
    /// row 4's fold stays. The undo count drops from 3 to 2, both in the save and in the UndoCount
    /// label.
    /// </summary>
    [Fact]
    public void Undo_TakesBackNewestFoldAndSpendsOne()
    {
        using var g = new TestGame();
        g.Level(4);
        g.Do("swipe 0 4 right");
        g.Do("swipe 0 2 right");
        Assert.Equal("3", GameHost.FindActive("UndoCount").GetComponent<TextMeshProUGUI>().text);
        g.Do("tap UndoButton");
        Assert.Equal("2..", g.Row(2));
        Assert.Equal("###", g.Row(4));
        Assert.Single(g.Game.levelSteps.Value);
        Assert.Equal(2, SavegameService.Instance.UndoCount);
        Assert.Equal("2", GameHost.FindActive("UndoCount").GetComponent<TextMeshProUGUI>().text);

        // Destroying the undo button must unregister its AnyUndoCountListener; the group count is
        // read after one frame.
        UnityEngine.Object.Destroy(GameHost.FindActive("UndoButton"));
        g.Host.RunFrame();
        Assert.Equal(0, g.Game.GetGroup(GameMatcher.AnyUndoCountListener).count);
    }

    /// <summary>
    /// The hint for level 0 is enabled first, so completing the level shows it being consumed.
    /// Completion also raises the highest level to 1, logs level_complete with the 0-based index,
    /// plays LevelCompleteInitial at 0.7 and LevelComplete at 1, and vibrates for 20 ms.
    /// </summary>
    [Fact]
    public void LevelComplete_FlagsTracksSavesAndShowsPopup()
    {
        using var g = new TestGame();
        SavegameService.Instance.SetHintEnable(0, true);
        g.Do("tap 1");
        int mark = g.Mark;
        g.Do("swipe 0 0 right");
        var log = g.LogSince(mark);
        Assert.True(g.Game.isLevelComplete);
        Assert.Contains("[Firebase Analytics] level_complete (level = 0)", log);
        Assert.False(SavegameService.Instance.IsHintEnable(0));
        Assert.Equal(1, SavegameService.Instance.HighestLevel);
        Assert.Contains("AudioSource plays LevelCompleteInitial at volume 0.7", log);
        Assert.Contains("Vibrator: vibrate 20 ms", log);
        Assert.Contains("AudioSource plays LevelComplete at volume 1", log);
        Assert.NotNull(GameHost.FindActive("LevelCompletePopup"));
        // Completing any level but the last opens only the ordinary popup.
        Assert.Null(GameHost.FindActive("AllLevelsCompletePopup"));

        // Level index 5 is the last of six, and these four swipes solve it. Completing it logs
        // all_levels_completed with level_count 6, opens the all-levels popup and lifts the
        // highest level to 6.
        g.Level(5);
        mark = g.Mark;
        foreach (var swipe in new[] { "2 0 up", "0 1 right", "1 0 up", "0 2 right" })
            g.Do("swipe " + swipe);
        Assert.True(g.Game.isLevelComplete);
        Assert.Contains("[Firebase Analytics] all_levels_completed (level_count = 6)", g.LogSince(mark));
        Assert.NotNull(GameHost.FindActive("AllLevelsCompletePopup"));
        Assert.Equal(6, SavegameService.Instance.HighestLevel);
    }

    /// <summary>
    /// On level index 2, swiping (2,2) down leaves no numbered cell with room, so the level fails.
    /// NoMoreMoves opens and RestartLabel becomes fully opaque. RestartButton's wobble is detected
    /// by running up to 30 frames until its z rotation or x scale leaves rest.
    /// </summary>
    [Fact]
    public void NoMoreMoves_FlagsWobblesAndOpensNotice()
    {
        using var g = new TestGame();
        g.Level(2);
        g.Do("swipe 2 2 down");
        Assert.True(g.Game.isLevelFailed);
        Assert.NotNull(GameHost.FindActive("NoMoreMoves"));
        Assert.Equal(1f, GameHost.FindActive("RestartLabel").GetComponent<CanvasGroup>().alpha);
        var button = GameHost.FindActive("RestartButton").transform;
        bool moved = false;
        for (int i = 0; i < 30 && !moved; i++)
        {
            g.Host.RunFrame();
            moved = button.localEulerAngles.z != 0f || button.localScale.x != 1f;
        }

        Assert.True(moved);

        // Destroying the restart button must unregister its AnyLevelFailedListener.
        UnityEngine.Object.Destroy(button.gameObject);
        g.Host.RunFrame();
        Assert.Equal(0, g.Game.GetGroup(GameMatcher.AnyLevelFailedListener).count);
    }

    /// <summary>
    /// After the fail, Continue closes the notice. The restart tap goes through Host.Tap, which
    /// does not settle, so the fading overlay can be seen partly opaque at 0.3 s. By 2.3 s an
    /// interstitial was requested, rows 1 and 2 are back at level 2's start and the failure is
    /// cleared. The label, button rotation and overlay are all back at rest.
    /// </summary>
    [Fact]
    public void Restart_FadesAsksInterstitialAndRebuilds()
    {
        using var g = new TestGame();
        g.Level(2);
        g.Do("swipe 2 2 down");
        g.Do("tap Continue");
        int mark = g.Mark;
        Assert.Equal("", g.Host.Tap("RestartButton"));
        g.Host.RunSeconds(0.3f);
        Assert.True(GameHost.FindActive("Overlay").GetComponent<Image>().color.a > 0f);
        g.Host.RunSeconds(2f);
        Assert.Contains("[AdService] ShowInterstitial", g.LogSince(mark));
        Assert.Equal("2..", g.Row(1));
        Assert.Equal("  1", g.Row(2));
        Assert.False(g.Game.isLevelFailed);
        Assert.Equal(0f, GameHost.FindActive("RestartLabel").GetComponent<CanvasGroup>().alpha);
        Assert.Equal(0f, GameHost.FindActive("RestartButton").transform.localEulerAngles.z);
        Assert.Equal(0f, GameHost.FindActive("Overlay").GetComponent<Image>().color.a);
    }

    /// <summary>
    /// Pausing mid-level reopens the picker. Picking level 1 there unpauses, closes the picker and
    /// shows level index 0's starting row.
    /// </summary>
    [Fact]
    public void Pause_OpensPickerAndPickingPlaysOn()
    {
        using var g = new TestGame();
        g.Do("tap 1");
        g.Do("tap PauseButton");
        Assert.True(g.Game.isPause);
        Assert.NotNull(GameHost.FindActive("MainMenu"));
        g.Do("tap 1");
        Assert.False(g.Game.isPause);
        Assert.Null(GameHost.FindActive("MainMenu"));
        Assert.Equal("2..", g.Row(0));
    }

    [Fact]
    public void Settings_OpensAndContinueCloses()
    {
        using var g = new TestGame();
        g.Do("tap 1");
        g.Do("tap SettingsButton");
        Assert.NotNull(GameHost.FindActive("SettingsScreen"));
        g.Do("tap Continue");
        Assert.Null(GameHost.FindActive("SettingsScreen"));
    }

    /// <summary>
    /// Level index 0 runs the tutorial from step 0. The finger is shown moving, since its x changes
    /// over 0.5 s, and LevelOverlay stays open until the fold is made. Destroying the Tutorial
    /// object must unregister its AnyTutorialListener.
    /// </summary>
    [Fact]
    public void Tutorial_FingerShowsStepOverlayHidesOnCompletion()
    {
        using var g = new TestGame();
        g.Do("tap 1");
        Assert.True(g.Game.isTutorial);
        Assert.Equal(0, g.Game.tutorialStep.Value);
        var finger = GameHost.FindActive("Finger");
        Assert.NotNull(finger);
        float x = finger.transform.localPosition.x;
        g.Host.RunSeconds(0.5f);
        Assert.NotEqual(x, finger.transform.localPosition.x);
        Assert.NotNull(GameHost.FindActive("LevelOverlay"));

        g.Do("swipe 0 0 right");
        Assert.Null(GameHost.FindActive("LevelOverlay"));

        UnityEngine.Object.Destroy(GameHost.FindActive("Tutorial"));
        g.Host.RunFrame();
        Assert.Equal(0, g.Game.GetGroup(GameMatcher.AnyTutorialListener).count);
    }

    /// <summary>
    /// With hints enabled for level index 1, cell (4,0) gets hint index 2 and cell (3,0)'s view
    /// shows an active Hint text "2". Part also finds inactive children, so activeSelf is the real
    /// check. Level index 0 has no hint enabled in this test and gets no hint index.
    /// </summary>
    [Fact]
    public void Hints_EnabledLevelShowsHintNumbers()
    {
        using var g = new TestGame();
        SavegameService.Instance.SetHintEnable(1, true);
        g.Level(1);
        Assert.Equal(2, g.Cell(4, 0).tileHintIndex.Value);
        var hint = TestGame.Part<TextMeshProUGUI>(((Component)g.Cell(3, 0).view.Value).gameObject, "Hint");
        Assert.True(hint.gameObject.activeSelf);
        Assert.Equal("2", hint.text);

        g.Level(0);
        Assert.False(g.Cell(0, 0).hasTileHintIndex);
    }

    [Fact]
    public void Ads_BannerPauseInterstitialCountedWithOverlay()
    {
        using var g = new TestGame();
        // The banner is shown during start-up and hidden by the "pause" command.
        Assert.Contains("MAX: banner banner-ad-unit shown", g.Log);
        int mark = g.Mark;
        g.Do("pause");
        Assert.Contains("MAX: banner banner-ad-unit hidden", g.LogSince(mark));

        g.Do("resume");
        // The last interstitial time is set 61 s in the past before the request.
        g.C.app.ReplaceLastInterstitial(DateTime.UtcNow.AddSeconds(-61));
        bool done = false;
        mark = g.Mark;
        AdService.Instance.ShowInterstitial("test", () => done = true);
        // A loading object appears within 0.3 s. Within 2 more seconds the callback has run, a
        // blank interstitial is logged, one interstitial is counted as seen and the loading object
        // is gone.
        g.Host.RunSeconds(0.3f);
        Assert.NotNull(GameHost.FindActive("AsyncLoading"));
        g.Host.RunSeconds(2f);
        Assert.True(done);
        Assert.Contains("showing a blank interstitial", g.LogSince(mark));
        Assert.Equal(1, g.C.app.interstitialsSeen.Value);
        Assert.Null(GameHost.FindActive("AsyncLoading"));
    }

    [Fact]
    public void NoAdsPurchase_OwnedTurnsAdsOff()
    {
        // Marking the noads product as owned before start-up makes the store report it owned and
        // turns ads off, so the banner is never shown.
        using var g = new TestGame(ownNoAds: true);
        Assert.Contains("noads (NonConsumable): owned", g.Log);
        Assert.True(g.C.app.areAdsDisabled);
        Assert.DoesNotContain("banner-ad-unit shown", g.Log);
    }

    [Fact]
    public void Haptics_ReachTheVibrator()
    {
        using var g = new TestGame();
        int mark = g.Mark;
        // Three haptic requests in one frame must reach the vibrator in this order: heavy impact
        // 50 ms, warning notification 20 ms, selection 10 ms.
        g.C.app.CreateEntity().AddTapticImpactFeedback(ImpactFeedback.Heavy);
        g.C.app.CreateEntity().AddTapticNotificationFeedback(NotificationFeedback.Warning);
        g.C.app.CreateEntity().isTapticSelectionFeedback = true;
        g.Host.RunFrame();
        var vibrations = g.LogSince(mark).Split('\n').Where(l => l.StartsWith("Vibrator")).Select(l => l.Trim()).ToArray();
        Assert.Equal(new[] { "Vibrator: vibrate 50 ms", "Vibrator: vibrate 20 ms", "Vibrator: vibrate 10 ms" }, vibrations);
    }

    [Fact]
    public void Sounds_PlayedAtTheirVolume()
    {
        using var g = new TestGame();
        int mark = g.Mark;
        var sound = g.C.audio.CreateEntity();
        sound.AddAudio(g.C.config.audio.LevelCompleteInitial);
        sound.AddVolume(0.7f);
        // A sound without a Volume component plays at volume 1, and after the frame every audio
        // entity has been consumed.
        g.C.audio.CreateEntity().AddAudio(g.C.config.audio.Sweep);
        g.Host.RunFrame();
        Assert.Contains("AudioSource plays LevelCompleteInitial at volume 0.7", g.LogSince(mark));
        Assert.Contains("AudioSource plays Sweep at volume 1", g.LogSince(mark));
        Assert.Equal(0, g.C.audio.GetGroup(AudioMatcher.Audio).count);
    }

    [Fact]
    public void SaveGame_PersistsAcrossRuns()
    {
        // The first run unlocks all levels with hints, completes level index 0, and spends one
        // undo on level index 3 (3 to 2). A second TestGame on the same file must read these
        // values back. There "tap 2" plays level index 1 without the tutorial.
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".json");
        try
        {
            using (var g = new TestGame(path))
            {
                g.Do("sr AllLevelsHaveHints");
                g.Do("tap 1");
                g.Do("swipe 0 0 right");
                g.Level(3);
                g.Do("swipe 2 1 left");
                g.Do("tap UndoButton");
            }

            using (var g = new TestGame(path))
            {
                var save = SavegameService.Instance;
                Assert.Equal(6, save.HighestLevel);
                Assert.True(save.TutorialComplete);
                Assert.False(save.IsHintEnable(0));
                Assert.True(save.IsHintEnable(1));
                Assert.Equal(2, save.UndoCount);
                g.Do("tap 2");
                Assert.Equal(1, g.Game.currentLevel.Value);
                Assert.False(g.Game.isTutorial);
            }
        }
        finally
        {
            File.Delete(path);
        }
    }

    [Fact]
    public void ScrollCheat_StepsLevelsOnlyWhileOneIsLoaded()
    {
        using var g = new TestGame();
        // Without a loaded level the scroll cheat starts nothing. With one loaded, up and down
        // step currentLevel by one and rebuild that level's board.
        g.Do("scroll up");
        Assert.False(g.Game.hasCurrentLevel);
        g.Level(2);
        g.Do("scroll up");
        Assert.Equal(3, g.Game.currentLevel.Value);
        g.Do("scroll down");
        Assert.Equal(2, g.Game.currentLevel.Value);
        Assert.Equal("2..", g.Row(1));
    }

    /// <summary>
    /// Runs every debug option through "sr" commands and checks its effect. DeleteUserData resets
    /// the highest level to 0, and AllLevelsHaveHints both unlocks all six levels and enables every
    /// hint.
    /// </summary>
    [Fact]
    public void DebugOptions_EveryMethodWorks()
    {
        using var g = new TestGame();
        var app = g.C.app;
        var save = SavegameService.Instance;
        g.Do("sr UnlockAllLevels");
        Assert.Equal(6, save.HighestLevel);
        g.Do("sr DeleteUserData");
        Assert.Equal(0, save.HighestLevel);
        g.Do("sr AllLevelsHaveHints");
        Assert.Equal(6, save.HighestLevel);
        Assert.All(Enumerable.Range(0, 6), i => Assert.True(save.IsHintEnable(i)));
        g.Do("sr DisableAds");
        Assert.True(app.areAdsDisabled);
        g.Do("sr EnableAds");
        Assert.False(app.areAdsDisabled);

        // The last interstitial is set 500 s back before the cheat's interstitial is requested.
        app.ReplaceLastInterstitial(DateTime.UtcNow.AddSeconds(-500));
        int mark = g.Mark;
        g.Do("sr ShowInterstitial; wait 1");
        g.Do("sr ShowRewardedVideo");
        g.Do("sr PrintFirebaseMessagingToken");
        g.Do("sr ShowMediationDebugger");
        var log = g.LogSince(mark);
        Assert.Contains("showing a blank interstitial interstitial-ad-unit (cheat)", log);
        Assert.Contains("showing a blank rewarded ad rewarded-ad-unit (cheat)", log);
        Assert.Contains("Firebase Messaging Token " + app.firebaseMessagingToken.Value, log);
        Assert.Contains("MAX: mediation debugger opened", log);

        // Each GDPR consent command sets app.gdpr to that value.
        foreach (var consent in new[] { GdprConsent.RequiresUserInput, GdprConsent.NotRequired, GdprConsent.OptIn, GdprConsent.OptOut })
        {
            g.Do("sr " + consent);
            Assert.Equal(consent, app.gdpr.Value);
        }
    }

    [Fact]
    public void Shapes_GetShapesFoldsAndRotates()
    {
        // Seeding Random makes GetShapes return the same twelve shapes on every run.
        UnityEngine.Random.InitState(7);
        var shapes = new ShapeProvider(ShapesCommand.BasicShapes).GetShapes(12);
        Assert.Equal(12, shapes.Length);
        Assert.All(shapes, s =>
        {
            int n = s.TilesInWorldSpace.Length;
            Assert.Equal(n, s.TilesInWorldSpace.Distinct().Count());
            // Each fold doubles a shape, so a valid size is some basic shape's start count times
            // 2^k with k at most its MaxFolds. For example, 3 start tiles folded twice give 12.
            Assert.Contains(ShapesCommand.BasicShapes, b => n % b.StartPositions.Length == 0 && IsPowerOfTwo(n / b.StartPositions.Length) && n / b.StartPositions.Length <= 1 << b.MaxFolds);
        });
        // At least one shape has more than three tiles.
        Assert.Contains(shapes, s => s.TilesInWorldSpace.Length > 3);

        var shape = new Shape(new[] { new Vector2Int(0, 0), new Vector2Int(1, 0), new Vector2Int(0, 1) });
        // Rotate(1) turns the L of (0,0),(1,0),(0,1) into (0,0),(0,1),(1,1) relative to Position.
        shape.Rotate(1);
        var local = shape.TilesInWorldSpace.Select(t => t - shape.Position).OrderBy(t => t.x).ThenBy(t => t.y);
        Assert.Equal(new[] { new Vector2Int(0, 0), new Vector2Int(0, 1), new Vector2Int(1, 1) }, local);
    }

    /// <summary>
    /// n &amp; (n - 1) clears the lowest set bit, which leaves zero only for a power of two: 4
    /// &amp; 3 = 0, 6 &amp; 5 = 4.
    /// </summary>
    static bool IsPowerOfTwo(int n) => n > 0 && (n & (n - 1)) == 0;
}
