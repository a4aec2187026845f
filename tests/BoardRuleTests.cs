using System.Collections.Generic;
using System.Text;
using UnityEngine;
using Xunit;

/// <summary>The board's rules: the fold walk, the no-room rule, failing, undo and completing.</summary>
public class BoardRuleTests
{
    /// <summary>Fresh contexts with what the systems read besides the cells.</summary>
    static Contexts Fresh()
    {
        var contexts = new Contexts();
        Contexts.sharedInstance = contexts;
        contexts.config.SetAudioConfig(ScriptableObject.CreateInstance<ScriptableAudioConfig>());
        contexts.game.SetLevelSteps(new Stack<LevelStep>());
        return contexts;
    }

    /// <summary>
    /// One row of cells at y = 0 (added after the systems, so their collectors see them): a digit is
    /// a numbered cell, '#' a filled one, '.' an empty one, ' ' no cell.
    /// </summary>
    static void Fill(Contexts contexts, string row)
    {
        for (int x = 0; x < row.Length; x++)
        {
            if (row[x] == ' ')
                continue;
            var cell = contexts.game.CreateEntity();
            cell.AddGridPosition(new Vector2Int(x, 0));
            int number = char.IsDigit(row[x]) ? row[x] - '0' : 0;
            cell.AddTile(number);
            if (number > 0 || row[x] == '#')
                cell.AddTileFilled(number > 0 ? number : 1);
        }
    }

    static GameEntity At(Contexts contexts, int x) => contexts.game.GetEntityWithGridPosition(new Vector2Int(x, 0));

    static string Row(Contexts contexts, int width)
    {
        var text = new StringBuilder();
        for (int x = 0; x < width; x++)
        {
            var cell = At(contexts, x);
            text.Append(cell == null ? ' ' : cell.tile.Value > 0 ? (char)('0' + cell.tile.Value) : cell.hasTileFilled ? '#' : '.');
        }

        return text.ToString();
    }

    [Fact]
    public void Fold_HoleAfterOneEmptyCellFillsNothing()
    {
        var contexts = Fresh();
        var fold = new FoldSystem(contexts);
        Fill(contexts, "2. .");
        At(contexts, 0).AddFold(FoldDirection.X);
        fold.Execute();

        Assert.Equal("2. .", Row(contexts, 4));
        // The source keeps its number and carries the refused fold; no step is recorded.
        Assert.Equal(2, At(contexts, 0).tile.Value);
        Assert.False(At(contexts, 0).folded.Success);
        Assert.Empty(contexts.game.levelSteps.Value);
        Assert.False(At(contexts, 0).hasFold);
    }

    [Theory]
    [InlineData("2..", 0, false)] // room to the right
    [InlineData("2#.", 0, true)] // one empty cell past a filled one, then the edge
    [InlineData(".2.", 1, true)] // one empty cell either way: directions do not add up
    [InlineData("#", 0, false)] // a cell without a number always has room
    public void CompleteTile_NoRoomRule(string row, int x, bool complete)
    {
        var contexts = Fresh();
        var system = new CompleteTileSystem(contexts);
        Fill(contexts, row);
        system.Execute();
        Assert.Equal(complete, At(contexts, x).isTileComplete);
    }

    [Theory]
    [InlineData("2.", false, true)] // every number is stuck
    [InlineData("2..", false, false)] // a number has room
    [InlineData("2.", true, false)] // a complete level never fails
    [InlineData("###", false, false)] // no numbered cell left
    public void LevelFailed_Rule(string row, bool levelComplete, bool failed)
    {
        var contexts = Fresh();
        var complete = new CompleteTileSystem(contexts);
        var failure = new LevelFailedSystem(contexts);
        Fill(contexts, row);
        contexts.game.isLevelComplete = levelComplete;
        complete.Execute();
        failure.Execute();
        Assert.Equal(failed, contexts.game.isLevelFailed);
    }

    [Theory]
    [InlineData(3, false)] // no step to undo
    [InlineData(0, true)] // no undo left
    public void Undo_DoesNothing(int undos, bool fold)
    {
        using var g = new TestGame();
        SavegameService.Instance.UndoCount = undos;
        g.Level(1);
        if (fold)
            g.Do("swipe 4 0 left");
        string row = g.Row(0);
        g.Do("tap UndoButton");
        Assert.Equal(row, g.Row(0));
        Assert.Equal(undos, SavegameService.Instance.UndoCount);
        Assert.Equal(undos, g.Game.undoCount.Value);
    }

    [Fact]
    public void Undo_ClearsFailureAndGivesRoomBack()
    {
        using var g = new TestGame();
        g.Level(2);
        g.Do("swipe 2 2 down");
        g.Do("tap Continue");
        g.Do("tap UndoButton");
        Assert.False(g.Game.isLevelFailed);
        Assert.False(g.Cell(0, 1).isTileComplete);
        Assert.Equal("  1", g.Row(2));
        Assert.Equal(0f, GameHost.FindActive("RestartLabel").GetComponent<CanvasGroup>().alpha);
    }

    [Fact]
    public void LevelComplete_NeverLowersHighestLevel()
    {
        using var g = new TestGame();
        SavegameService.Instance.HighestLevel = 3;
        g.Level(0);
        g.Do("swipe 0 0 right");
        Assert.True(g.Game.isLevelComplete);
        Assert.Equal(3, SavegameService.Instance.HighestLevel);
    }
}
