// Stands in for the AppLovin MAX SDK: no ad server; a load takes 1 s of game time, a shown ad is blank and closes at once.
using System;
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;

public abstract class MaxSdkBase
{
    /// <summary>
    /// The real SDK offers many banner positions; this stub has only BottomCenter.
    /// </summary>
    public enum BannerPosition
    {
        BottomCenter
    }

    public class AdInfo
    {
    }

    public class ErrorInfo
    {
    }
}

public static class MaxSdkCallbacks
{
    public static class Interstitial
    {
        /// <summary>
        /// The real SDK also has load-success and load-failure events; here a load cannot fail and
        /// raises no event, so readiness is seen only by polling IsInterstitialReady or
        /// IsRewardedAdReady.
        /// </summary>
        public static event Action<string, MaxSdkBase.AdInfo> OnAdHiddenEvent;
        public static event Action<string, MaxSdkBase.ErrorInfo, MaxSdkBase.AdInfo> OnAdDisplayFailedEvent;

        internal static void Reset() { OnAdHiddenEvent = null; OnAdDisplayFailedEvent = null; }

        internal static void RaiseHidden(string id, MaxSdkBase.AdInfo info) => OnAdHiddenEvent?.Invoke(id, info);

        internal static void RaiseDisplayFailed(string id, MaxSdkBase.ErrorInfo error, MaxSdkBase.AdInfo info) =>
            OnAdDisplayFailedEvent?.Invoke(id, error, info);
    }

    public static class Rewarded
    {
        public static event Action<string, MaxSdkBase.AdInfo> OnAdHiddenEvent;
        public static event Action<string, MaxSdkBase.ErrorInfo, MaxSdkBase.AdInfo> OnAdDisplayFailedEvent;
        public static event Action<string, MaxSdk.Reward, MaxSdkBase.AdInfo> OnAdReceivedRewardEvent;

        internal static void Reset() { OnAdHiddenEvent = null; OnAdDisplayFailedEvent = null; OnAdReceivedRewardEvent = null; }

        internal static void RaiseHidden(string id, MaxSdkBase.AdInfo info) => OnAdHiddenEvent?.Invoke(id, info);

        internal static void RaiseDisplayFailed(string id, MaxSdkBase.ErrorInfo error, MaxSdkBase.AdInfo info) =>
            OnAdDisplayFailedEvent?.Invoke(id, error, info);

        internal static void RaiseReward(string id, MaxSdk.Reward reward, MaxSdkBase.AdInfo info) =>
            OnAdReceivedRewardEvent?.Invoke(id, reward, info);
    }
}

public static class MaxSdk
{
    public struct Reward
    {
        public string Label;
        public int Amount;
    }

    const float LoadSeconds = 1f;
    const string InterstitialKind = "interstitial";
    const string RewardedKind = "rewarded ad";

    // What a blank rewarded ad pays out.
    static readonly Reward BlankReward = new Reward { Label = "reward", Amount = 1 };

    // Keys are "kind/ad unit".
    static readonly HashSet<string> _ready = new HashSet<string>();
    static readonly Dictionary<string, Tween> _loading = new Dictionary<string, Tween>();
    static readonly Dictionary<string, MaxSdkBase.BannerPosition> _banners = new Dictionary<string, MaxSdkBase.BannerPosition>();

    public static void LoadInterstitial(string adUnitId) => Load(InterstitialKind, adUnitId);

    public static bool IsInterstitialReady(string adUnitId) => _ready.Contains(Key(InterstitialKind, adUnitId));

    public static void ShowInterstitial(string adUnitId, string placement)
    {
        var info = new MaxSdkBase.AdInfo();
        if (!TryShow(InterstitialKind, adUnitId, placement))
        {
            MaxSdkCallbacks.Interstitial.RaiseDisplayFailed(adUnitId, new MaxSdkBase.ErrorInfo(), info);
            return;
        }
        // The real SDK raises the hidden event only after the player closes the ad; here it is
        // raised before ShowInterstitial returns, so its handlers run inside the Show call.
        MaxSdkCallbacks.Interstitial.RaiseHidden(adUnitId, info);
    }

    public static void LoadRewardedAd(string adUnitId) => Load(RewardedKind, adUnitId);

    public static bool IsRewardedAdReady(string adUnitId) => _ready.Contains(Key(RewardedKind, adUnitId));

    public static void ShowRewardedAd(string adUnitId, string placement)
    {
        var info = new MaxSdkBase.AdInfo();
        if (!TryShow(RewardedKind, adUnitId, placement))
        {
            MaxSdkCallbacks.Rewarded.RaiseDisplayFailed(adUnitId, new MaxSdkBase.ErrorInfo(), info);
            return;
        }
        Debug.Log("MAX: rewarded " + BlankReward.Amount + " " + BlankReward.Label + " (" + adUnitId + ")");
        // The real reward depends on the ad unit's settings; this stub always pays 1 "reward", and
        // raises it before hidden, both within the Show call.
        MaxSdkCallbacks.Rewarded.RaiseReward(adUnitId, BlankReward, info);
        MaxSdkCallbacks.Rewarded.RaiseHidden(adUnitId, info);
    }

    // A banner starts hidden.
    public static void CreateBanner(string adUnitId, MaxSdkBase.BannerPosition position)
    {
        _banners[adUnitId] = position;
        Debug.Log("MAX: banner " + adUnitId + " created at " + position);
    }

    public static void ShowBanner(string adUnitId)
    {
        if (_banners.TryGetValue(adUnitId, out var position))
            Debug.Log("MAX: banner " + adUnitId + " shown at " + position);
        else
            Debug.Log("MAX: banner " + adUnitId + " was not created, nothing to show");
    }

    public static void HideBanner(string adUnitId)
    {
        if (_banners.ContainsKey(adUnitId))
            Debug.Log("MAX: banner " + adUnitId + " hidden");
        else
            Debug.Log("MAX: banner " + adUnitId + " was not created, nothing to hide");
    }

    public static void DestroyBanner(string adUnitId)
    {
        if (_banners.Remove(adUnitId))
            Debug.Log("MAX: banner " + adUnitId + " destroyed");
        else
            Debug.Log("MAX: banner " + adUnitId + " was not created, nothing to destroy");
    }

    // A new player run starts with no ads, banners or listeners.
    internal static void Reset()
    {
        _ready.Clear();
        _loading.Clear();
        _banners.Clear();
        MaxSdkCallbacks.Interstitial.Reset();
        MaxSdkCallbacks.Rewarded.Reset();
    }

    static string Key(string kind, string adUnitId) => kind + "/" + adUnitId;

    // A load already under way is not started twice.
    static void Load(string kind, string adUnitId)
    {
        var key = Key(kind, adUnitId);
        if (_loading.TryGetValue(key, out var pending) && pending.IsActive)
        {
            Debug.Log("MAX: " + kind + " " + adUnitId + " is already loading");
            return;
        }
        Debug.Log("MAX: loading " + kind + " " + adUnitId);
        _loading[key] = DOVirtual.DelayedCall(LoadSeconds, () =>
        {
            _loading.Remove(key);
            _ready.Add(key);
            Debug.Log("MAX: " + kind + " " + adUnitId + " loaded");
        });
    }

    // Shows a blank ad that closes at once; the ad is used up and must be loaded again.
    static bool TryShow(string kind, string adUnitId, string placement)
    {
        if (!_ready.Remove(Key(kind, adUnitId)))
        {
            Debug.Log("MAX: " + kind + " " + adUnitId + " is not loaded, display failed (" + placement + ")");
            return false;
        }
        Debug.Log("MAX: showing a blank " + kind + " " + adUnitId + " (" + placement + "), closed at once");
        return true;
    }
}

public static class MaxSdkAndroid
{
    public static void ShowMediationDebugger()
    {
        // Only logs; the real call opens the mediation debugger screen.
        Debug.Log("MAX: mediation debugger opened");
    }
}
