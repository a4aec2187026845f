/*
 * Adapts the AppLovin MAX SDK to IAdProvider. The constructor subscribes handlers to the SDK's
 * static interstitial and rewarded events, and each show stores the caller's callbacks and raises
 * a showing flag. The SDK's hidden or display-failed event clears that flag, requests the next ad
 * and then invokes the stored callback. Banner calls use two flags to track whether the banner
 * exists and is meant to be visible.
 */
using System;

/// <summary>
/// Ads from AppLovin MAX. One interstitial and one rewarded ad are kept loaded: each is loaded at
/// start and again after every show.
/// </summary>
public class MaxAdProvider : IAdProvider
{
    const string InterstitialAdUnitId = "interstitial-ad-unit";
    const string RewardedAdUnitId = "rewarded-ad-unit";
    const string BannerAdUnitId = "banner-ad-unit";

    Action<bool> _onInterstitialComplete;
    Action<bool> _onRewardedComplete;
    Action _onRewardedFailed;
    /// <summary>
    /// These flags are set only by this provider's own show calls; the hidden and failed handlers
    /// return early while they are false.
    /// </summary>
    bool _isShowingInterstitial;
    bool _isShowingRewarded;
    /// <summary>
    /// Reset at each rewarded show and set by the reward event, so a show that ends without a
    /// reward event reports false.
    /// </summary>
    bool _isRewarded;
    bool _isBannerCreated;
    /// <summary>
    /// True between ShowBanner and DestroyBanner; pause hides the banner and resume shows it again
    /// only in that span.
    /// </summary>
    bool _isBannerShown;

    public MaxAdProvider()
    {
        MaxSdkCallbacks.Interstitial.OnAdHiddenEvent += OnInterstitialHidden;
        MaxSdkCallbacks.Interstitial.OnAdDisplayFailedEvent += OnInterstitialDisplayFailed;
        MaxSdkCallbacks.Rewarded.OnAdReceivedRewardEvent += OnRewardedReceivedReward;
        MaxSdkCallbacks.Rewarded.OnAdHiddenEvent += OnRewardedHidden;
        MaxSdkCallbacks.Rewarded.OnAdDisplayFailedEvent += OnRewardedDisplayFailed;

        // Loads are requested up front, so a first show request can find an ad ready.
        MaxSdk.LoadInterstitial(InterstitialAdUnitId);
        MaxSdk.LoadRewardedAd(RewardedAdUnitId);
    }

    public void ShowBanner()
    {
        // CreateBanner runs once; later calls only show the banner created before.
        if (!_isBannerCreated)
        {
            MaxSdk.CreateBanner(BannerAdUnitId, MaxSdkBase.BannerPosition.BottomCenter);
            _isBannerCreated = true;
        }

        MaxSdk.ShowBanner(BannerAdUnitId);
        _isBannerShown = true;
    }

    public void DestroyBanner()
    {
        if (_isBannerCreated)
        {
            MaxSdk.DestroyBanner(BannerAdUnitId);
            _isBannerCreated = false;
            _isBannerShown = false;
        }
    }

    public void OnApplicationPause(bool paused)
    {
        // Only a banner that is up is hidden while paused and shown again on resume.
        if (!_isBannerShown)
            return;

        if (paused)
            MaxSdk.HideBanner(BannerAdUnitId);
        else
            MaxSdk.ShowBanner(BannerAdUnitId);
    }

    public void ShowInterstitial(string trigger, Action<bool> onComplete)
    {
        // With no ready ad, the caller gets false at once and no state changes.
        if (MaxSdk.IsInterstitialReady(InterstitialAdUnitId))
        {
            _onInterstitialComplete = onComplete;
            _isShowingInterstitial = true;
            MaxSdk.ShowInterstitial(InterstitialAdUnitId, trigger);
        }
        else
        {
            onComplete?.Invoke(false);
        }
    }

    public void ShowRewardedVideo(string trigger, Action<bool> onComplete, Action onFailed)
    {
        if (MaxSdk.IsRewardedAdReady(RewardedAdUnitId))
        {
            _onRewardedComplete = onComplete;
            _onRewardedFailed = onFailed;
            _isRewarded = false;
            _isShowingRewarded = true;
            MaxSdk.ShowRewardedAd(RewardedAdUnitId, trigger);
        }
        else
        {
            onFailed?.Invoke();
        }
    }

    void OnInterstitialHidden(string adUnitId, MaxSdkBase.AdInfo adInfo)
    {
        CompleteInterstitial(true);
    }

    void OnInterstitialDisplayFailed(string adUnitId, MaxSdkBase.ErrorInfo errorInfo, MaxSdkBase.AdInfo adInfo)
    {
        CompleteInterstitial(false);
    }

    void CompleteInterstitial(bool success)
    {
        // Callbacks of a show this provider did not start are not its own.
        if (!_isShowingInterstitial)
            return;

        // The flag is cleared before the callback, so a show started inside the callback keeps its
        // own flag set.
        _isShowingInterstitial = false;
        MaxSdk.LoadInterstitial(InterstitialAdUnitId);
        _onInterstitialComplete?.Invoke(success);
    }

    void OnRewardedReceivedReward(string adUnitId, MaxSdk.Reward reward, MaxSdkBase.AdInfo adInfo)
    {
        if (_isShowingRewarded)
            _isRewarded = true;
    }

    void OnRewardedHidden(string adUnitId, MaxSdkBase.AdInfo adInfo)
    {
        if (!_isShowingRewarded)
            return;

        _isShowingRewarded = false;
        MaxSdk.LoadRewardedAd(RewardedAdUnitId);
        _onRewardedComplete?.Invoke(_isRewarded);
    }

    void OnRewardedDisplayFailed(string adUnitId, MaxSdkBase.ErrorInfo errorInfo, MaxSdkBase.AdInfo adInfo)
    {
        if (!_isShowingRewarded)
            return;

        // A display failure goes to onFailed, like the no-ad case, and never to onComplete.
        _isShowingRewarded = false;
        MaxSdk.LoadRewardedAd(RewardedAdUnitId);
        _onRewardedFailed?.Invoke();
    }
}
