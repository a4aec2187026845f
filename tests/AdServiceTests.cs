using System;
using Xunit;

/// <summary>AdService's rules: gap tiers, forced skips, ads off, rewarded videos and their failure.</summary>
public class AdServiceTests
{
    /// <summary>Asks for an interstitial and reports whether one was shown; the continuation must run.</summary>
    static bool Interstitial(TestGame g)
    {
        int mark = g.Mark;
        bool done = false;
        AdService.Instance.ShowInterstitial("test", () => done = true);
        g.Host.RunSeconds(2f);
        Assert.True(done);
        return g.LogSince(mark).Contains("showing a blank interstitial");
    }

    [Fact]
    public void Interstitial_GapTierClampsPastTheLast()
    {
        using var g = new TestGame();
        var app = g.C.app;
        app.ReplaceInterstitialsSeen(5);
        app.ReplaceLastInterstitial(DateTime.UtcNow.AddSeconds(-119));
        Assert.False(Interstitial(g));
        Assert.Equal(1, app.skippedInterstitial.Value);

        app.ReplaceLastInterstitial(DateTime.UtcNow.AddSeconds(-121));
        Assert.True(Interstitial(g));
        Assert.Equal(6, app.interstitialsSeen.Value);
        Assert.Equal(0, app.skippedInterstitial.Value);
        Assert.True((DateTime.UtcNow - app.lastInterstitial.Value).TotalSeconds < 5);
    }

    [Theory]
    [InlineData(2, 3, true)] // tier reached and enough skips: forced through
    [InlineData(1, 3, false)] // skips before the tier count for nothing
    [InlineData(2, 2, false)] // one skip short
    public void Interstitial_SkipsForceOneThroughAfterTier(int seen, int skipped, bool shown)
    {
        using var g = new TestGame();
        g.C.app.ReplaceInterstitialsSeen(seen);
        g.C.app.ReplaceSkippedInterstitial(skipped);
        g.C.app.ReplaceLastInterstitial(DateTime.UtcNow);
        Assert.Equal(shown, Interstitial(g));
        Assert.Equal(shown ? 0 : skipped + 1, g.C.app.skippedInterstitial.Value);
    }

    [Theory]
    [InlineData(false)]
    [InlineData(true)]
    public void Interstitial_AdsOffStillRunsContinuation(bool forced)
    {
        using var g = new TestGame();
        g.C.app.areAdsDisabled = true;
        g.C.app.ReplaceLastInterstitial(DateTime.UtcNow.AddSeconds(-500));
        int mark = g.Mark;
        bool done = false;
        if (forced)
            AdService.Instance.ForceShowInterstitial("test", () => done = true);
        else
            AdService.Instance.ShowInterstitial("test", () => done = true);
        Assert.True(done);
        Assert.False(g.C.app.isAsyncLoading);
        g.Host.RunSeconds(2f);
        Assert.DoesNotContain("showing a blank", g.LogSince(mark));
        Assert.Equal(0, g.C.app.interstitialsSeen.Value);
    }

    [Theory]
    [InlineData(50, 30)] // further back than half the 60 s gap: moved to half the gap
    [InlineData(10, 10)] // within half the gap: left alone
    public void Rewarded_MovesLastInterstitialToHalfTheGap(int secondsAgo, int expectedSecondsAgo)
    {
        using var g = new TestGame();
        // Rewarded videos play even with ads off.
        g.C.app.areAdsDisabled = true;
        g.C.app.ReplaceLastInterstitial(DateTime.UtcNow.AddSeconds(-secondsAgo));
        bool? rewarded = null;
        AdService.Instance.ShowRewardedVideo("test", success => rewarded = success);
        g.Host.RunSeconds(1f);
        Assert.True(rewarded);
        Assert.InRange((DateTime.UtcNow - g.C.app.lastInterstitial.Value).TotalSeconds, expectedSecondsAgo - 0.5, expectedSecondsAgo + 2);
        Assert.False(g.C.app.isAsyncLoading);
    }

    [Fact]
    public void Rewarded_FailureOpensNoAdsAvailable()
    {
        using var g = new TestGame();
        AdService.Instance.ShowRewardedVideo("first");
        bool failed = false;
        // The one loaded ad is used up; the next is still loading.
        AdService.Instance.ShowRewardedVideo("second", null, () => failed = true);
        g.Host.RunSeconds(2f);
        Assert.True(failed);
        Assert.NotNull(GameHost.FindActive("NoAdsAvailable"));
        Assert.Null(GameHost.FindActive("AsyncLoading"));
        Assert.False(g.C.app.isShowingAd);
    }
}
