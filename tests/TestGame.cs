using System;
using System.IO;
using System.Linq;
using System.Text;
using UnityEngine;
using UnityEngine.Purchasing;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

/// <summary>
/// One fresh game for a test: the start's services and the store reset, the stand-ins' log captured,
/// the scene built by the host example and run until the level picker is up.
/// </summary>
sealed class TestGame : IDisposable
{
    readonly StringWriter _log = new StringWriter();
    readonly TextWriter _console = Console.Out;
    public readonly GameHost Host;

    public TestGame(string prefsPath = null, bool ownNoAds = false)
    {
        FakeStoreOwnership.Clear();
        if (ownNoAds)
            FakeStoreOwnership.MarkOwned(NoAdsIapProduct.ProductId);
        AdService.Instance = null;
        TimeService.Instance = null;
        TrackingService.Instance = null;
        TapticFeedbackService.Instance = null;
        IapService.Instance = null;
        Console.SetOut(_log);
        try
        {
            Host = new GameHost(prefsPath);
        }
        catch
        {
            Console.SetOut(_console);
            throw;
        }
    }

    public Contexts C => Host.Contexts;
    public GameContext Game => Host.Contexts.game;
    public string Log => _log.ToString();
    public int Mark => _log.GetStringBuilder().Length;
    public string LogSince(int mark) => Log.Substring(mark);

    /// <summary>Runs a host command that must succeed (its acting commands settle for 2 s).</summary>
    public void Do(string command) => Assert.Equal("", Host.Execute(command));

    /// <summary>Starts a level as a picker item does, closing any popup first.</summary>
    public void Level(int level)
    {
        while (GameHost.FindActive("Continue") != null)
        {
            Assert.Equal("", Host.Tap("Continue"));
            Host.RunSeconds(1f);
        }

        C.input.CreateEntity().AddStartLevel(level);
        Game.isCloseAllPopups = true;
        Host.RunSeconds(2f);
    }

    public GameEntity Cell(int x, int y) => Game.GetEntityWithGridPosition(new Vector2Int(x, y));

    /// <summary>A row of the board: the number while a cell has one, '#' filled, '.' empty, ' ' no cell.</summary>
    public string Row(int y)
    {
        var text = new StringBuilder();
        int width = Game.gridSize.Value.x;
        for (int x = 0; x < width; x++)
        {
            var cell = Cell(x, y);
            text.Append(cell == null ? ' ' : cell.tile.Value > 0 ? (char)('0' + cell.tile.Value) : cell.hasTileFilled ? '#' : '.');
        }

        return text.ToString();
    }

    public static T Part<T>(GameObject owner, string name) where T : Component =>
        owner.GetComponentsInChildren<T>(true).First(t => t.gameObject.name == name);

    public void Dispose()
    {
        try
        {
            Host.Dispose();
        }
        finally
        {
            Console.SetOut(_console);
            FakeStoreOwnership.Clear();
        }
    }
}
