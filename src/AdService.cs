/*
 * Wraps an IAdProvider to show banner, interstitial and rewarded video ads, and keeps the pacing
 * state in the app context: the time of the last interstitial, the number of skipped requests and
 * the number of interstitials seen. The constructor resets that state and registers the service as
 * a listener, so app initialization shows the banner and pause changes are forwarded to the
 * provider. Each show method raises the loading and showing flags, calls the provider, and queues
 * the completion on the main thread dispatcher, where the state is updated, the flags are cleared
 * and the caller's callback runs. Interstitials requested through ShowInterstitial are held back
 * by a tiered cooldown read from the game config.
 */
using System;
using System.Collections.Generic;
using DG.Tweening;
using DesperateDevs.Logging;
using Entitas;
using UnityEngine;

public class AdService : IAnyAppInitializedListener, IAnyAppPausedListener, IAnyAppPausedRemovedListener
{
    private static TimeService TimeService => TimeService.Instance;
    public static AdService       Instance;
    private readonly  Contexts    _contexts;
    private readonly  IAdProvider _adProvider;
    
    private readonly DesperateDevs.Logging.Logger _logger = DesperateDevs.Logging.fabl.GetLogger(typeof(AdService).FullName);
    
    public AdService(Contexts contexts, IAdProvider adProvider)
    {
        _contexts   = contexts;
        _adProvider = adProvider;
        // Starting the timer at construction means the first paced interstitial waits a full
        // cooldown unless the skip bypass applies.
        _contexts.app.SetLastInterstitial(TimeService.UtcNow);
        _contexts.app.SetSkippedInterstitial(0);
        _contexts.app.SetInterstitialsSeen(0);
        
        // This entity only carries the listener components that route the three app events to this
        // instance.
        var adEntity = contexts.app.CreateEntity();
        adEntity.AddAnyAppInitializedListener(this);
        adEntity.AddAnyAppPausedListener(this);
        adEntity.AddAnyAppPausedRemovedListener(this);
    }

    /// <summary>
    /// The seen count picks the cooldown tier, clamped to the last entry, so AdFreeSeconds must
    /// hold at least one value; with {60, 90, 120} and 5 seen, the index is 2 and the result is
    /// 120.
    /// </summary>
    private int GetSecondsUntilNextAd()
    {
        var seen = _contexts.app.interstitialsSeen.Value;
        return _contexts.config.game.AdFreeSeconds[Math.Min(seen, _contexts.config.game.AdFreeSeconds.Length - 1)];
    }

    public void OnAnyAppPaused(AppEntity entity)
    {
        _logger.Debug("OnAnyAppPaused");
        _adProvider.OnApplicationPause(true);
    }

    public void OnAnyAppPausedRemoved(AppEntity entity)
    {
        _logger.Debug("OnAnyAppPausedRemoved");
        _adProvider.OnApplicationPause(false);
    }

    public void OnAnyAppInitialized(AppEntity entity)
    {
        _logger.Debug("OnAnyAppInitialized");
        ShowBanner();
    }

    public void ShowBanner()
    {
        if (!_contexts.app.areAdsDisabled)
        {
            _logger.Debug("ShowBanner");
            _adProvider.ShowBanner();
        }
        else
        {
            _logger.Debug("ShowBanner - Ignore because ads are disabled");
        }
    }

    public void DestroyBanner()
    {
        _logger.Debug("DestroyBanner");
        _adProvider.DestroyBanner();
    }

    /// <summary>
    /// Skips the cooldown and skip checks; a success only raises the seen count, so it moves to the
    /// next tier without resetting lastInterstitial or the skip counter.
    /// </summary>
    public         void ForceShowInterstitial(string trigger, Action onComplete)
    {
        if (!_contexts.app.areAdsDisabled)
        {
            _logger.Debug("ForceShowInterstitial");
            SetLoadingAd();
            _adProvider.ShowInterstitial(trigger, success =>
            {
                // Context changes and onComplete run from the dispatcher queue rather than
                // directly inside the provider callback.
                _contexts.app.mainThreadDispatcher.Value.Queue(() =>
                {
                    _logger.Debug("ForceShowInterstitial - onComplete");
                    if (success)
                    {
                        _contexts.app.ReplaceInterstitialsSeen(_contexts.app.interstitialsSeen.Value + 1);
                    }

                    SetLoadingAdComplete();
                    onComplete?.Invoke();
                });
            });
        }
        else
        {
            _logger.Debug("ForceShowInterstitial - Ignore because ads are disabled");
            onComplete?.Invoke();
        }
    }
    
    public void ShowInterstitial(string trigger, Action onComplete = null)
    {
        if (!_contexts.app.areAdsDisabled)
        {
            // The ad shows if the cooldown has passed, or if the seen count has reached
            // AdFreeSkipsUntilTier and enough requests were skipped; with AdFreeSkipsUntilTier 2
            // and AdFreeSkips 3, after two seen ads the fourth request inside the cooldown shows
            // anyway.
            var enoughTimeElapsedForAdvertising = (TimeService.UtcNow - _contexts.app.lastInterstitial.Value).TotalSeconds >= GetSecondsUntilNextAd();
            var bypassTimer = _contexts.app.interstitialsSeen.Value >= _contexts.config.game.AdFreeSkipsUntilTier &&
                              _contexts.app.skippedInterstitial.Value >= _contexts.config.game.AdFreeSkips;
            if (enoughTimeElapsedForAdvertising || bypassTimer)
            {
                _logger.Debug("ShowInterstitial");
                SetLoadingAd();
                // The loading flags are already set during this 0.8 second DOTween delay before
                // the provider is asked.
                DOVirtual.DelayedCall(0.8f, () =>
                    {
                        _adProvider.ShowInterstitial(trigger, success =>
                        {
                            _contexts.app.mainThreadDispatcher.Value.Queue(() =>
                            {
                                _logger.Debug("ShowInterstitial - onComplete");
                                if (success)
                                {
                                    // A success restarts the cooldown, clears the skip count and
                                    // advances the tier; a failure leaves all three unchanged.
                                    _contexts.app.ReplaceLastInterstitial(TimeService.UtcNow);
                                    _contexts.app.ReplaceSkippedInterstitial(0);
                                    _contexts.app.ReplaceInterstitialsSeen(_contexts.app.interstitialsSeen.Value + 1);
                                }

                                SetLoadingAdComplete();
                                onComplete?.Invoke();
                            });
                        });
                    }
                );
            }
            else
            {
                _logger.Debug($"ShowInterstitial - skip {_contexts.app.skippedInterstitial.Value}");
                // Each skipped request counts toward the bypass, and onComplete still runs right
                // away so the caller's flow continues.
                _contexts.app.ReplaceSkippedInterstitial(_contexts.app.skippedInterstitial.Value + 1);
                onComplete?.Invoke();
            }
        }
        else
        {
            _logger.Debug("ShowInterstitial - Ignore because ads are disabled");
            onComplete?.Invoke();
        }
    }

    /// <summary>
    /// Unlike the banner and interstitials, this is not gated by areAdsDisabled.
    /// </summary>
    public void ShowRewardedVideo(string trigger, Action<bool> onRewardedVideo = null, Action onRewardedVideoFailed = null)
    {
        _logger.Debug("ShowRewardedVideo");
        SetLoadingAd();
        _adProvider.ShowRewardedVideo(trigger, success =>
        {
            _contexts.app.mainThreadDispatcher.Value.Queue(() =>
            {
                _logger.Debug($"ShowRewardedVideo - onComplete {success}");
                if (success)
                {
                    // A successful reward caps the elapsed time at half the current cooldown; with
                    // a cooldown of 120 and 100 seconds elapsed, the cap is 60 and
                    // lastInterstitial becomes now minus 60, so the next paced interstitial needs
                    // 60 more seconds.
                    var offsetSeconds = (int)((TimeService.UtcNow - _contexts.app.lastInterstitial.Value).TotalSeconds);
                    var cap = GetSecondsUntilNextAd() / 2;

                    if (offsetSeconds > cap)
                    {
                        _contexts.app.ReplaceLastInterstitial(TimeService.UtcNow.AddSeconds(-cap));
                    }
                }

                SetLoadingAdComplete();
                onRewardedVideo?.Invoke(success);
            });
        }, () =>
        {
            // Failure path: clears the flags, calls the failure callback and creates the
            // "NoAdsAvailable" canvas view.
            _contexts.app.mainThreadDispatcher.Value.Queue(() =>
            {
                _logger.Debug("ShowRewardedVideo - fail");
                SetLoadingAdComplete();
                onRewardedVideoFailed?.Invoke();
                _contexts.game.CreateGameCanvasView( "NoAdsAvailable", false);
            });
        });
    }

    private void SetLoadingAd()
    {
        _contexts.app.isAsyncLoading = true;
        _contexts.app.isShowingAd    = true;
    }

    /// <summary>
    /// isShowingAd is not cleared here; instead, the entity holding that flag is marked destroyed.
    /// </summary>
    private void SetLoadingAdComplete()
    {
        _contexts.app.isAsyncLoading = false;
        if (_contexts.app.isShowingAd)
        {
            _contexts.app.showingAdEntity.isDestroyed = true;
        }
    }
}
