using System;

/// <summary>
/// An ad network as AdService uses it. Callbacks may come from any thread.
/// </summary>
public interface IAdProvider
{
    void ShowBanner();
    void DestroyBanner();
    void OnApplicationPause(bool paused);

    /// <summary>
    /// onComplete gets true once a shown ad is closed, false when none could be shown.
    /// </summary>
    void ShowInterstitial(string trigger, Action<bool> onComplete);

    /// <summary>
    /// onComplete gets whether the viewer earned the reward, once the ad is closed; onFailed runs
    /// when no ad could be shown.
    /// </summary>
    void ShowRewardedVideo(string trigger, Action<bool> onComplete, Action onFailed);
}
