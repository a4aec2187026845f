/*
 * Provides one lazily built, cached Entitas matcher per App component, each matching entities that
 * hold that single component. Every property checks its own static field. On the first read it
 * builds an AllOf matcher from the component's index in AppComponentsLookup, attaches the lookup's
 * componentNames so the matcher's text shows names rather than indices, and stores it. Later reads
 * return that same instance. The ShowingAd event systems obtain both their trigger and their
 * listener group matchers here.
 */
using Entitas;

/// <summary>
/// Only static members. Each returned matcher is shared by every caller after the first read, so
/// changing one changes it for all.
/// </summary>
public sealed class AppMatcher {

    /// <summary>
    /// Null until AdsDisabled is first read; from then on it holds the cached matcher.
    /// </summary>
    static IMatcher<AppEntity> _matcherAdsDisabled;

    public static IMatcher<AppEntity> AdsDisabled {
        get {
            // This null check confines construction to the first read; later reads skip straight
            // to the return.
            if (_matcherAdsDisabled == null) {
                // AllOf is declared to return an interface, so the cast to Matcher<AppEntity> is
                // needed to reach the settable componentNames field.
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AdsDisabled);
                // The array reference is shared from AppComponentsLookup rather than copied for
                // each matcher.
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAdsDisabled = matcher;
            }

            return _matcherAdsDisabled;
        }
    }

    static IMatcher<AppEntity> _matcherAllScenesPreloaded;

    /// <summary>
    /// Built like AdsDisabled from the single AllScenesPreloaded index. An entity matches whenever
    /// that component is present, whatever else it holds.
    /// </summary>
    public static IMatcher<AppEntity> AllScenesPreloaded {
        get {
            if (_matcherAllScenesPreloaded == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AllScenesPreloaded);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAllScenesPreloaded = matcher;
            }

            return _matcherAllScenesPreloaded;
        }
    }

    static IMatcher<AppEntity> _matcherAllServicesInitialized;

    /// <summary>
    /// The first read pays for building; every later read returns the same object, so callers
    /// comparing matchers by reference see one instance.
    /// </summary>
    public static IMatcher<AppEntity> AllServicesInitialized {
        get {
            if (_matcherAllServicesInitialized == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AllServicesInitialized);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAllServicesInitialized = matcher;
            }

            return _matcherAllServicesInitialized;
        }
    }

    static IMatcher<AppEntity> _matcherAnyAppInitializedListener;

    /// <summary>
    /// Selects entities holding the AnyAppInitializedListener component. A group built on it gains
    /// or loses an entity as that component is added or removed.
    /// </summary>
    public static IMatcher<AppEntity> AnyAppInitializedListener {
        get {
            if (_matcherAnyAppInitializedListener == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyAppInitializedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyAppInitializedListener = matcher;
            }

            return _matcherAnyAppInitializedListener;
        }
    }

    static IMatcher<AppEntity> _matcherAnyAppPausedListener;

    /// <summary>
    /// Independent of AnyAppPausedRemovedListener. An entity registered for only one of the two
    /// events matches only that matcher.
    /// </summary>
    public static IMatcher<AppEntity> AnyAppPausedListener {
        get {
            if (_matcherAnyAppPausedListener == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyAppPausedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyAppPausedListener = matcher;
            }

            return _matcherAnyAppPausedListener;
        }
    }

    static IMatcher<AppEntity> _matcherAnyAppPausedRemovedListener;

    public static IMatcher<AppEntity> AnyAppPausedRemovedListener {
        get {
            // Cache-miss path: the index is looked up, names are attached, and the result is
            // stored before the return below.
            if (_matcherAnyAppPausedRemovedListener == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyAppPausedRemovedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyAppPausedRemovedListener = matcher;
            }

            return _matcherAnyAppPausedRemovedListener;
        }
    }

    static IMatcher<AppEntity> _matcherAnyAsyncLoadingRemovedListener;

    /// <summary>
    /// Has its own cache field and is built separately from the AsyncLoading matcher further down.
    /// </summary>
    public static IMatcher<AppEntity> AnyAsyncLoadingRemovedListener {
        get {
            if (_matcherAnyAsyncLoadingRemovedListener == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyAsyncLoadingRemovedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyAsyncLoadingRemovedListener = matcher;
            }

            return _matcherAnyAsyncLoadingRemovedListener;
        }
    }

    static IMatcher<AppEntity> _matcherAnyShowingAdListener;

    /// <summary>
    /// AnyShowingAdEventSystem builds its listener group from this matcher. Only entities holding
    /// AnyShowingAdListener receive OnAnyShowingAd calls.
    /// </summary>
    public static IMatcher<AppEntity> AnyShowingAdListener {
        get {
            if (_matcherAnyShowingAdListener == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyShowingAdListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyShowingAdListener = matcher;
            }

            return _matcherAnyShowingAdListener;
        }
    }

    static IMatcher<AppEntity> _matcherAnyShowingAdRemovedListener;

    /// <summary>
    /// Source of the listener group in AnyShowingAdRemovedEventSystem. Entities without this
    /// component are never told that ShowingAd was removed.
    /// </summary>
    public static IMatcher<AppEntity> AnyShowingAdRemovedListener {
        get {
            if (_matcherAnyShowingAdRemovedListener == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AnyShowingAdRemovedListener);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAnyShowingAdRemovedListener = matcher;
            }

            return _matcherAnyShowingAdRemovedListener;
        }
    }

    static IMatcher<AppEntity> _matcherAppInitialized;

    /// <summary>
    /// Tests a flag component, so a match just means the flag is set. AllOf with one index requires
    /// nothing else.
    /// </summary>
    public static IMatcher<AppEntity> AppInitialized {
        get {
            if (_matcherAppInitialized == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AppInitialized);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAppInitialized = matcher;
            }

            return _matcherAppInitialized;
        }
    }

    static IMatcher<AppEntity> _matcherAppPaused;

    /// <summary>
    /// Example: an entity holding AppPaused and AsyncLoading satisfies this matcher and the
    /// AsyncLoading one, but not AppRated.
    /// </summary>
    public static IMatcher<AppEntity> AppPaused {
        get {
            if (_matcherAppPaused == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AppPaused);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAppPaused = matcher;
            }

            return _matcherAppPaused;
        }
    }

    static IMatcher<AppEntity> _matcherAppRated;

    /// <summary>
    /// AppComponentsLookup.AppRated is read only on the first access; the stored matcher keeps that
    /// index afterwards.
    /// </summary>
    public static IMatcher<AppEntity> AppRated {
        get {
            if (_matcherAppRated == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AppRated);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAppRated = matcher;
            }

            return _matcherAppRated;
        }
    }

    static IMatcher<AppEntity> _matcherAppSystemsAfterEventsBarrier;

    /// <summary>
    /// Matches on one component only. Requiring it together with another component takes a
    /// separately built matcher, not this cached one.
    /// </summary>
    public static IMatcher<AppEntity> AppSystemsAfterEventsBarrier {
        get {
            if (_matcherAppSystemsAfterEventsBarrier == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AppSystemsAfterEventsBarrier);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAppSystemsAfterEventsBarrier = matcher;
            }

            return _matcherAppSystemsAfterEventsBarrier;
        }
    }

    static IMatcher<AppEntity> _matcherAppSystemsViewBarrier;

    /// <summary>
    /// Cached apart from AppSystemsAfterEventsBarrier; each of these two components gets its own
    /// matcher instance.
    /// </summary>
    public static IMatcher<AppEntity> AppSystemsViewBarrier {
        get {
            if (_matcherAppSystemsViewBarrier == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AppSystemsViewBarrier);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAppSystemsViewBarrier = matcher;
            }

            return _matcherAppSystemsViewBarrier;
        }
    }

    static IMatcher<AppEntity> _matcherAsyncLoading;

    /// <summary>
    /// Matches while AsyncLoading is present. Removing the component takes the entity out of any
    /// group built on this matcher.
    /// </summary>
    public static IMatcher<AppEntity> AsyncLoading {
        get {
            if (_matcherAsyncLoading == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.AsyncLoading);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherAsyncLoading = matcher;
            }

            return _matcherAsyncLoading;
        }
    }

    static IMatcher<AppEntity> _matcherContinueWithGdprConsent;

    /// <summary>
    /// Reading this property is the only place its cache field is ever assigned.
    /// </summary>
    public static IMatcher<AppEntity> ContinueWithGdprConsent {
        get {
            if (_matcherContinueWithGdprConsent == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.ContinueWithGdprConsent);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherContinueWithGdprConsent = matcher;
            }

            return _matcherContinueWithGdprConsent;
        }
    }

    static IMatcher<AppEntity> _matcherDestroyed;

    /// <summary>
    /// Matches entities holding Destroyed. The matcher only tests presence and destroys nothing
    /// itself.
    /// </summary>
    public static IMatcher<AppEntity> Destroyed {
        get {
            if (_matcherDestroyed == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Destroyed);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherDestroyed = matcher;
            }

            return _matcherDestroyed;
        }
    }

    static IMatcher<AppEntity> _matcherFirebaseMessagingToken;

    /// <summary>
    /// Holds for any entity that has this component, whatever value it stores. Matchers test
    /// presence, not field contents.
    /// </summary>
    public static IMatcher<AppEntity> FirebaseMessagingToken {
        get {
            if (_matcherFirebaseMessagingToken == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.FirebaseMessagingToken);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherFirebaseMessagingToken = matcher;
            }

            return _matcherFirebaseMessagingToken;
        }
    }

    static IMatcher<AppEntity> _matcherGameInitialized;

    /// <summary>
    /// Typed for AppEntity and indexed through AppComponentsLookup, so it applies to App-context
    /// entities only.
    /// </summary>
    public static IMatcher<AppEntity> GameInitialized {
        get {
            if (_matcherGameInitialized == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.GameInitialized);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherGameInitialized = matcher;
            }

            return _matcherGameInitialized;
        }
    }

    static IMatcher<AppEntity> _matcherGdpr;

    /// <summary>
    /// The check-then-assign repeats on every read until the first build stores a non-null matcher.
    /// </summary>
    public static IMatcher<AppEntity> Gdpr {
        get {
            if (_matcherGdpr == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Gdpr);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherGdpr = matcher;
            }

            return _matcherGdpr;
        }
    }

    static IMatcher<AppEntity> _matcherInterstitialsSeen;

    /// <summary>
    /// Presence test only: whatever the component holds does not affect whether an entity matches.
    /// </summary>
    public static IMatcher<AppEntity> InterstitialsSeen {
        get {
            if (_matcherInterstitialsSeen == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.InterstitialsSeen);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherInterstitialsSeen = matcher;
            }

            return _matcherInterstitialsSeen;
        }
    }

    static IMatcher<AppEntity> _matcherLanguage;

    /// <summary>
    /// The returned instance is shared, so reassigning its componentNames anywhere would change how
    /// every user's matcher prints.
    /// </summary>
    public static IMatcher<AppEntity> Language {
        get {
            if (_matcherLanguage == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Language);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherLanguage = matcher;
            }

            return _matcherLanguage;
        }
    }

    static IMatcher<AppEntity> _matcherLastInterstitial;

    /// <summary>
    /// Built from AppComponentsLookup.LastInterstitial. The cast succeeds because AllOf on
    /// Matcher&lt;AppEntity&gt; creates a Matcher&lt;AppEntity&gt;.
    /// </summary>
    public static IMatcher<AppEntity> LastInterstitial {
        get {
            if (_matcherLastInterstitial == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.LastInterstitial);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherLastInterstitial = matcher;
            }

            return _matcherLastInterstitial;
        }
    }

    static IMatcher<AppEntity> _matcherLocalization;

    /// <summary>
    /// Selects the entity holding Localization itself. Listener entities carry a different
    /// component and are not matched here.
    /// </summary>
    public static IMatcher<AppEntity> Localization {
        get {
            if (_matcherLocalization == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Localization);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherLocalization = matcher;
            }

            return _matcherLocalization;
        }
    }

    static IMatcher<AppEntity> _matcherMainCamera;

    /// <summary>
    /// Follows the same pattern: the index is fetched on the first read, names are attached, and
    /// the object is cached for every later caller.
    /// </summary>
    public static IMatcher<AppEntity> MainCamera {
        get {
            if (_matcherMainCamera == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.MainCamera);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherMainCamera = matcher;
            }

            return _matcherMainCamera;
        }
    }

    static IMatcher<AppEntity> _matcherMainThreadDispatcher;

    /// <summary>
    /// An entity without MainThreadDispatcher never matches. Adding the component later makes it
    /// join groups built on this matcher.
    /// </summary>
    public static IMatcher<AppEntity> MainThreadDispatcher {
        get {
            if (_matcherMainThreadDispatcher == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.MainThreadDispatcher);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherMainThreadDispatcher = matcher;
            }

            return _matcherMainThreadDispatcher;
        }
    }

    static IMatcher<AppEntity> _matcherModalStack;

    /// <summary>
    /// Built on the first call and reused afterwards. For example, three callers reading ModalStack
    /// share one matcher object.
    /// </summary>
    public static IMatcher<AppEntity> ModalStack {
        get {
            if (_matcherModalStack == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.ModalStack);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherModalStack = matcher;
            }

            return _matcherModalStack;
        }
    }

    static IMatcher<AppEntity> _matcherPurchasing;

    /// <summary>
    /// Presence of Purchasing is the only condition; no AnyOf or NoneOf clause is added.
    /// </summary>
    public static IMatcher<AppEntity> Purchasing {
        get {
            if (_matcherPurchasing == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.Purchasing);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherPurchasing = matcher;
            }

            return _matcherPurchasing;
        }
    }

    static IMatcher<AppEntity> _matcherRewardedVideoAvailable;

    /// <summary>
    /// Selects entities holding RewardedVideoAvailable. Entities that carry only its listener
    /// components do not match.
    /// </summary>
    public static IMatcher<AppEntity> RewardedVideoAvailable {
        get {
            if (_matcherRewardedVideoAvailable == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.RewardedVideoAvailable);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherRewardedVideoAvailable = matcher;
            }

            return _matcherRewardedVideoAvailable;
        }
    }

    static IMatcher<AppEntity> _matcherSafeArea;

    /// <summary>
    /// _matcherSafeArea is written only by this getter; no other property touches it.
    /// </summary>
    public static IMatcher<AppEntity> SafeArea {
        get {
            if (_matcherSafeArea == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.SafeArea);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherSafeArea = matcher;
            }

            return _matcherSafeArea;
        }
    }

    static IMatcher<AppEntity> _matcherSessionStart;

    /// <summary>
    /// Index from AppComponentsLookup.SessionStart, names attached, result cached and then returned
    /// on every call.
    /// </summary>
    public static IMatcher<AppEntity> SessionStart {
        get {
            if (_matcherSessionStart == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.SessionStart);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherSessionStart = matcher;
            }

            return _matcherSessionStart;
        }
    }

    static IMatcher<AppEntity> _matcherShowingAd;

    /// <summary>
    /// Shared by both ShowingAd event systems. One collects entities when this component is added
    /// and the other when it is removed, both through this one cached instance.
    /// </summary>
    public static IMatcher<AppEntity> ShowingAd {
        get {
            if (_matcherShowingAd == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.ShowingAd);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherShowingAd = matcher;
            }

            return _matcherShowingAd;
        }
    }

    static IMatcher<AppEntity> _matcherSkippedInterstitial;

    /// <summary>
    /// A single-index matcher. Requiring LastInterstitial or InterstitialsSeen as well needs a
    /// matcher built with more indices.
    /// </summary>
    public static IMatcher<AppEntity> SkippedInterstitial {
        get {
            if (_matcherSkippedInterstitial == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.SkippedInterstitial);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherSkippedInterstitial = matcher;
            }

            return _matcherSkippedInterstitial;
        }
    }

    static IMatcher<AppEntity> _matcherTapticImpactFeedback;

    /// <summary>
    /// The three Taptic matchers are independent. An entity holding only TapticImpactFeedback
    /// matches this one and neither of the other two.
    /// </summary>
    public static IMatcher<AppEntity> TapticImpactFeedback {
        get {
            if (_matcherTapticImpactFeedback == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.TapticImpactFeedback);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherTapticImpactFeedback = matcher;
            }

            return _matcherTapticImpactFeedback;
        }
    }

    static IMatcher<AppEntity> _matcherTapticNotificationFeedback;

    public static IMatcher<AppEntity> TapticNotificationFeedback {
        get {
            // Reached only while the cache field is still null.
            if (_matcherTapticNotificationFeedback == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.TapticNotificationFeedback);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherTapticNotificationFeedback = matcher;
            }

            return _matcherTapticNotificationFeedback;
        }
    }

    static IMatcher<AppEntity> _matcherTapticSelectionFeedback;

    /// <summary>
    /// Same lazy pattern as the other Taptic entries, with its own cache field and its own lookup
    /// index.
    /// </summary>
    public static IMatcher<AppEntity> TapticSelectionFeedback {
        get {
            if (_matcherTapticSelectionFeedback == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.TapticSelectionFeedback);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherTapticSelectionFeedback = matcher;
            }

            return _matcherTapticSelectionFeedback;
        }
    }

    static IMatcher<AppEntity> _matcherUserAffectedByGdpr;

    /// <summary>
    /// Matches on UserAffectedByGdpr alone. An entity holding only Gdpr or ContinueWithGdprConsent
    /// does not satisfy it.
    /// </summary>
    public static IMatcher<AppEntity> UserAffectedByGdpr {
        get {
            if (_matcherUserAffectedByGdpr == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.UserAffectedByGdpr);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherUserAffectedByGdpr = matcher;
            }

            return _matcherUserAffectedByGdpr;
        }
    }

    static IMatcher<AppEntity> _matcherVibrationEnabled;

    /// <summary>
    /// Matches entities holding VibrationEnabled. The two VibrationEnabled listener components are
    /// separate types and do not satisfy it.
    /// </summary>
    public static IMatcher<AppEntity> VibrationEnabled {
        get {
            if (_matcherVibrationEnabled == null) {
                var matcher = (Matcher<AppEntity>)Entitas.Matcher<AppEntity>.AllOf(AppComponentsLookup.VibrationEnabled);
                matcher.componentNames = AppComponentsLookup.componentNames;
                _matcherVibrationEnabled = matcher;
            }

            return _matcherVibrationEnabled;
        }
    }
}
