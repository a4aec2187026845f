/*
 * Assigns each component of the app context a fixed integer index and keeps two parallel tables, a
 * short name and a System.Type per index, so components can be addressed by number instead of by
 * type. The constants, componentNames and componentTypes must agree position by position: the
 * constant whose value is i describes the entry at position i of both arrays. TotalComponents is
 * the number of indices, one past the highest. Entries are ordered by component type name, which
 * is why the numbering runs alphabetically rather than grouped by purpose.
 */
using Entitas.CodeGeneration.Attributes;

public static class AppComponentsLookup {

    /// <summary>
    /// Indices run from 0 with no gaps. Inserting a component in the middle shifts every later
    /// value by one, so any index held outside this table would then point at a different
    /// component.
    /// </summary>
    public const int AdsDisabled = 0;
    public const int AllScenesPreloaded = 1;
    public const int AllServicesInitialized = 2;
    /// <summary>
    /// Some components have both an added listener and a Removed listener index (AdsDisabled,
    /// AppPaused, AsyncLoading, RewardedVideoAvailable, ShowingAd, VibrationEnabled), while others
    /// have only the added one. Each listener is a component in its own right and takes its own
    /// slot.
    /// </summary>
    public const int AnyAdsDisabledListener = 3;
    public const int AnyAdsDisabledRemovedListener = 4;
    public const int AnyAllScenesPreloadedListener = 5;
    public const int AnyAllServicesInitializedListener = 6;
    public const int AnyAppInitializedListener = 7;
    public const int AnyAppPausedListener = 8;
    public const int AnyAppPausedRemovedListener = 9;
    public const int AnyAsyncLoadingListener = 10;
    public const int AnyAsyncLoadingRemovedListener = 11;
    public const int AnyContinueWithGdprConsentListener = 12;
    public const int AnyGameInitializedListener = 13;
    public const int AnyLocalizationListener = 14;
    public const int AnyProgressListener = 15;
    public const int AnyRewardedVideoAvailableListener = 16;
    public const int AnyRewardedVideoAvailableRemovedListener = 17;
    /// <summary>
    /// AppInitialized sits after all the Any…Listener entries because the sort covers the whole
    /// name, so every name starting with "Any" comes before those starting with "App".
    /// </summary>
    public const int AnySafeAreaListener = 18;
    public const int AnyShowingAdListener = 19;
    public const int AnyShowingAdRemovedListener = 20;
    public const int AnyVibrationEnabledListener = 21;
    public const int AnyVibrationEnabledRemovedListener = 22;
    public const int AppDestroyedListener = 23;
    public const int AppInitialized = 24;
    public const int AppPaused = 25;
    public const int AppRated = 26;
    public const int AppSystemsAfterEventsBarrier = 27;
    public const int AppSystemsViewBarrier = 28;
    public const int AsyncLoading = 29;
    public const int AsyncOperation = 30;
    public const int ContinueWithGdprConsent = 31;
    public const int Destroyed = 32;
    public const int FirebaseMessagingMessage = 33;
    public const int FirebaseMessagingToken = 34;
    public const int GameInitialized = 35;
    public const int Gdpr = 36;
    public const int InterstitialsSeen = 37;
    public const int Language = 38;
    public const int LastInterstitial = 39;
    public const int Localization = 40;
    public const int MainCamera = 41;
    public const int MainThreadDispatcher = 42;
    public const int ModalStack = 43;
    public const int PendingInitialization = 44;
    public const int Preloading = 45;
    public const int Progress = 46;
    public const int Purchasing = 47;
    public const int RewardedVideoAvailable = 48;
    public const int SafeArea = 49;
    public const int SceneBuildIndex = 50;
    /// <summary>
    /// Scene follows SceneBuildIndex because the comparison uses full type names.
    /// SceneBuildIndexComponent sorts before SceneComponent, since 'B' precedes 'C' at the sixth
    /// character, even though the short name "Scene" on its own would sort first.
    /// </summary>
    public const int Scene = 51;
    public const int SessionStart = 52;
    public const int ShowingAd = 53;
    public const int SkippedInterstitial = 54;
    public const int TapticImpactFeedback = 55;
    public const int TapticNotificationFeedback = 56;
    public const int TapticSelectionFeedback = 57;
    public const int Theme = 58;
    public const int UserAffectedByGdpr = 59;
    public const int VibrationEnabled = 60;

    /// <summary>
    /// Equals the highest index plus one (60 for VibrationEnabled, plus one, gives 61) and matches
    /// the length of both arrays below. It must be raised whenever a constant is added, or the new
    /// index would fall outside anything sized from this value.
    /// </summary>
    public const int TotalComponents = 61;

    /// <summary>
    /// Position i holds the short name for index i. For example, componentNames[AppPaused] is
    /// "AppPaused" at position 25. The strings drop the Component suffix that the matching types in
    /// componentTypes carry.
    /// </summary>
    public static readonly string[] componentNames = {
        "AdsDisabled",
        "AllScenesPreloaded",
        "AllServicesInitialized",
        "AnyAdsDisabledListener",
        "AnyAdsDisabledRemovedListener",
        "AnyAllScenesPreloadedListener",
        "AnyAllServicesInitializedListener",
        "AnyAppInitializedListener",
        "AnyAppPausedListener",
        "AnyAppPausedRemovedListener",
        "AnyAsyncLoadingListener",
        "AnyAsyncLoadingRemovedListener",
        "AnyContinueWithGdprConsentListener",
        "AnyGameInitializedListener",
        "AnyLocalizationListener",
        "AnyProgressListener",
        "AnyRewardedVideoAvailableListener",
        "AnyRewardedVideoAvailableRemovedListener",
        "AnySafeAreaListener",
        "AnyShowingAdListener",
        "AnyShowingAdRemovedListener",
        "AnyVibrationEnabledListener",
        "AnyVibrationEnabledRemovedListener",
        "AppDestroyedListener",
        "AppInitialized",
        "AppPaused",
        "AppRated",
        "AppSystemsAfterEventsBarrier",
        "AppSystemsViewBarrier",
        "AsyncLoading",
        "AsyncOperation",
        "ContinueWithGdprConsent",
        "Destroyed",
        "FirebaseMessagingMessage",
        "FirebaseMessagingToken",
        "GameInitialized",
        "Gdpr",
        "InterstitialsSeen",
        "Language",
        "LastInterstitial",
        "Localization",
        "MainCamera",
        "MainThreadDispatcher",
        "ModalStack",
        "PendingInitialization",
        "Preloading",
        "Progress",
        "Purchasing",
        "RewardedVideoAvailable",
        "SafeArea",
        "SceneBuildIndex",
        "Scene",
        "SessionStart",
        "ShowingAd",
        "SkippedInterstitial",
        "TapticImpactFeedback",
        "TapticNotificationFeedback",
        "TapticSelectionFeedback",
        "Theme",
        "UserAffectedByGdpr",
        "VibrationEnabled"
    };

    /// <summary>
    /// Position i holds the component type for index i, so componentTypes[Scene] at position 51 is
    /// SceneComponent. Getting from a Type back to its index means searching this array, because
    /// nothing here maps in that direction.
    /// </summary>
    public static readonly System.Type[] componentTypes = {
        typeof(AdsDisabledComponent),
        typeof(AllScenesPreloadedComponent),
        typeof(AllServicesInitializedComponent),
        typeof(AnyAdsDisabledListenerComponent),
        typeof(AnyAdsDisabledRemovedListenerComponent),
        typeof(AnyAllScenesPreloadedListenerComponent),
        typeof(AnyAllServicesInitializedListenerComponent),
        typeof(AnyAppInitializedListenerComponent),
        typeof(AnyAppPausedListenerComponent),
        typeof(AnyAppPausedRemovedListenerComponent),
        typeof(AnyAsyncLoadingListenerComponent),
        typeof(AnyAsyncLoadingRemovedListenerComponent),
        typeof(AnyContinueWithGdprConsentListenerComponent),
        typeof(AnyGameInitializedListenerComponent),
        typeof(AnyLocalizationListenerComponent),
        typeof(AnyProgressListenerComponent),
        typeof(AnyRewardedVideoAvailableListenerComponent),
        typeof(AnyRewardedVideoAvailableRemovedListenerComponent),
        typeof(AnySafeAreaListenerComponent),
        typeof(AnyShowingAdListenerComponent),
        typeof(AnyShowingAdRemovedListenerComponent),
        typeof(AnyVibrationEnabledListenerComponent),
        typeof(AnyVibrationEnabledRemovedListenerComponent),
        typeof(AppDestroyedListenerComponent),
        typeof(AppInitializedComponent),
        typeof(AppPausedComponent),
        typeof(AppRatedComponent),
        typeof(AppSystemsAfterEventsBarrierComponent),
        typeof(AppSystemsViewBarrierComponent),
        typeof(AsyncLoadingComponent),
        typeof(AsyncOperationComponent),
        typeof(ContinueWithGdprConsentComponent),
        typeof(DestroyedComponent),
        typeof(FirebaseMessagingMessageComponent),
        typeof(FirebaseMessagingTokenComponent),
        typeof(GameInitializedComponent),
        typeof(GdprComponent),
        typeof(InterstitialsSeenComponent),
        typeof(LanguageComponent),
        typeof(LastInterstitialComponent),
        typeof(LocalizationComponent),
        typeof(MainCameraComponent),
        typeof(MainThreadDispatcherComponent),
        typeof(ModalStackComponent),
        typeof(PendingInitializationComponent),
        typeof(PreloadingComponent),
        typeof(ProgressComponent),
        typeof(PurchasingComponent),
        typeof(RewardedVideoAvailableComponent),
        typeof(SafeAreaComponent),
        typeof(SceneBuildIndexComponent),
        typeof(SceneComponent),
        typeof(SessionStartComponent),
        typeof(ShowingAdComponent),
        typeof(SkippedInterstitialComponent),
        typeof(TapticImpactFeedbackComponent),
        typeof(TapticNotificationFeedbackComponent),
        typeof(TapticSelectionFeedbackComponent),
        typeof(ThemeComponent),
        typeof(UserAffectedByGdprComponent),
        typeof(VibrationEnabledComponent)
    };
}
