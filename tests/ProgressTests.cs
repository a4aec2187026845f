/*
 * Checks progress outside a single board: the picker's look, driven by the saved highest level,
 * how the tutorial starts and ends across levels, and the scroll cheat's limits. Each test builds
 * its own TestGame, and the picker test first writes a save file holding HighestLevel 2.
 */
using System;
using System.IO;
using System.Linq;
using UnityEngine;
using UnityEngine.UI;
using Xunit;

/// <summary>Progress around the board: the picker, the save game, the store, the tutorial, the cheat.</summary>
public class ProgressTests
{
    [Fact]
    public void Picker_LocksStarsBlinksAndScrollsByHighestLevel()
    {
        string path = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".json");
        File.WriteAllText(path, "{\"HighestLevel\": 2}");
        try
        {
            using var g = new TestGame(path);
            var items = GameHost.ActiveObjects().Where(o => o.GetComponent<LevelItemView>() != null).ToArray();
            // With highest level 2, items 0 to 2 are opaque and the rest are at half alpha. Badges
            // show only on the two items below it.
            Assert.Equal(new[] { 1f, 1f, 1f, 0.5f, 0.5f, 0.5f }, items.Select(i => TestGame.Part<Image>(i, "Background").color.a));
            Assert.Equal(new[] { true, true, false, false, false, false }, items.Select(i => TestGame.Part<Image>(i, "Badge").gameObject.activeSelf));
            var scales = new float[6];
            // Each item's largest scale over 20 frames is kept, so the blink counts whatever phase
            // a frame catches. Only index 2 passes 1.01.
            for (int frame = 0; frame < 20; frame++)
            {
                g.Host.RunFrame();
                for (int i = 0; i < 6; i++)
                    scales[i] = Math.Max(scales[i], items[i].transform.localScale.x);
            }

            Assert.Equal(new[] { false, false, true, false, false, false }, scales.Select(s => s > 1.01f));
            // The list is scrolled to 1 - 2/6 ≈ 0.667, compared to three decimals.
            Assert.Equal(1f - 2f / 6f, GameHost.FindActive("Scroll").GetComponent<ScrollRect>().verticalNormalizedPosition, 3);
        }
        finally
        {
            File.Delete(path);
        }
    }

    /// <summary>
    /// Level index 2 opens the tutorial at step 3, and one swipe moves it to step 4.
    /// </summary>
    [Fact]
    public void Tutorial_LaterLevelStartsAtItsFirstStep()
    {
        using var g = new TestGame();
        g.Level(2);
        Assert.True(g.Game.isTutorial);
        Assert.Equal(3, g.Game.tutorialStep.Value);
        Assert.NotNull(GameHost.FindActive("Finger"));
        g.Do("swipe 0 1 right");
        Assert.Equal(4, g.Game.tutorialStep.Value);
    }

    /// <summary>
    /// Starting level index 3 ends the tutorial, with no finger shown, and saves it as complete.
    /// Level index 0 afterwards no longer runs it.
    /// </summary>
    [Fact]
    public void Tutorial_LaterLevelEndsAndSavesIt()
    {
        using var g = new TestGame();
        g.Level(0);
        g.Level(3);
        Assert.False(g.Game.isTutorial);
        Assert.Null(GameHost.FindActive("Finger"));
        Assert.True(SavegameService.Instance.TutorialComplete);
        g.Level(0);
        Assert.False(g.Game.isTutorial);
    }

    /// <summary>
    /// Scrolling down from the first level or up from the last leaves currentLevel unchanged.
    /// </summary>
    [Theory]
    [InlineData(0, "down")]
    [InlineData(5, "up")]
    public void ScrollCheat_StopsAtEitherEnd(int level, string direction)
    {
        using var g = new TestGame();
        g.Level(level);
        g.Do("scroll " + direction);
        Assert.Equal(level, g.Game.currentLevel.Value);
    }
}
