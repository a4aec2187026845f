/*
 * Keeps the App context's app-wide state, where each piece of state lives on at most one entity
 * that the accessors find through a group lookup. Flag entries, such as ads disabled, paused or
 * purchasing, exist only as the presence of an entity. Reading a flag checks for that entity,
 * setting it true creates one, and setting it false destroys it. Value entries, such as language,
 * GDPR consent, safe area or the two system barriers, follow a Set, Replace and Remove pattern.
 * Set refuses a second holder, Replace creates or updates the holder, and Remove destroys it.
 * Every accessor matches entities with GetGroup and AppMatcher, so an entity that gains one of
 * these components by any other route is found here too.
 */
using System.Collections.Generic;
using Entitas;
using DesperateDevs.Threading;
/// <summary>
/// The context only decides which entity holds each unique component. The per-entity work is passed
/// to AppEntity's generated Add, Replace and flag members.
/// </summary>
public sealed class AppContext : Entitas.Context<AppEntity> {

    /// <summary>
    /// The base arguments are, in order: the component count from AppComponentsLookup; creation
    /// indices starting at 0; debug info naming the context "App" with its component names and
    /// types; the per-entity reference counter factory; and the factory that builds each new
    /// AppEntity.
    /// </summary>
    public AppContext() : base(AppComponentsLookup.TotalComponents, 0, new Entitas.ContextInfo("App", AppComponentsLookup.componentNames, AppComponentsLookup.componentTypes), (entity) => new Entitas.SafeAERC(entity), () => new AppEntity()) {
    }

    /// <summary>
    /// GetGroup hands back the context's cached group for this matcher. GetSingleEntity returns
    /// null when no entity matches and throws when more than one matches. Every "has" or "is" check
    /// below therefore relies on at most one holder existing.
    /// </summary>
    public AppEntity adsDisabledEntity { get { return GetGroup(AppMatcher.AdsDisabled).GetSingleEntity(); } }
    /// <summary>
    /// Writing compares the wanted value with the current presence and acts only on a mismatch. For
    /// example, with no holder, setting true gives true != false, so one entity is created. Setting
    /// true again gives true != true, so nothing happens and no duplicate is made.
    /// </summary>
    public bool areAdsDisabled { get { return adsDisabledEntity != null; } set {
        var entity = adsDisabledEntity;
        if (value != (entity != null)) {
            if (value) {
                // A fresh entity carries only this flag. It is created first and flagged on the
                // next member access, which is what puts it into the group.
                CreateEntity().areAdsDisabled = true;
            } else {
                // Clearing destroys the whole holder entity, not just the flag. Anything else that
                // was added to that entity is lost with it.
                entity.Destroy();
            }
        }
    } }

    public AppEntity allScenesPreloadedEntity { get { return GetGroup(AppMatcher.AllScenesPreloaded).GetSingleEntity(); } }
    /// <summary>
    /// Same presence-based toggle. Setting false when no holder exists compares false with false
    /// and does nothing, so it never calls Destroy on null.
    /// </summary>
    public bool areAllScenesPreloaded { get { return allScenesPreloadedEntity != null; } set {
        var entity = allScenesPreloadedEntity;
        if (value != (entity != null)) {
            if (value) {
                CreateEntity().areAllScenesPreloaded = true;
            } else {
                entity.Destroy();
            }
        }
    } }

    public AppEntity allServicesInitializedEntity { get { return GetGroup(AppMatcher.AllServicesInitialized).GetSingleEntity(); } }
    /// <summary>
    /// Reads cost one group lookup each time. A caller that needs the value repeatedly within a
    /// step can read it once.
    /// </summary>
    public bool areAllServicesInitialized { get { return allServicesInitializedEntity != null; } set {
        var entity = allServicesInitializedEntity;
        if (value != (entity != null)) {
            if (value) {
                CreateEntity().areAllServicesInitialized = true;
            } else {
                entity.Destroy();
            }
        }
    } }

    public AppEntity appInitializedEntity { get { return GetGroup(AppMatcher.AppInitialized).GetSingleEntity(); } }
    /// <summary>
    /// Because the setter is idempotent, systems can assign true every frame without creating extra
    /// entities.
    /// </summary>
    public bool isAppInitialized { get { return appInitializedEntity != null; } set {
        var entity = appInitializedEntity;
        if (value != (entity != null)) {
            if (value) {
                CreateEntity().isAppInitialized = true;
            } else {
                entity.Destroy();
            }
        }
    } }

    public AppEntity appPausedEntity { get { return GetGroup(AppMatcher.AppPaused).GetSingleEntity(); } }
    /// <summary>
    /// Pausing and resuming create and destroy an entity each time. Group observers therefore see
    /// an add when the flag is set and a removal when it is cleared.
    /// </summary>
    public bool isAppPaused { get { return appPausedEntity != null; } set {
        var entity = appPausedEntity;
        if (value != (entity != null)) {
            if (value) {
                CreateEntity().isAppPaused = true;
            } else {
                entity.Destroy();
            }
        }
    } }

    public AppEntity appRatedEntity { get { return GetGroup(AppMatcher.AppRated).GetSingleEntity(); } }
    /// <summary>
    /// Follows the same rule: true means exactly one flagged entity exists, and false means none
    /// does.
    /// </summary>
    public bool isAppRated { get { return appRatedEntity != null; } set {
        var entity = appRatedEntity;
        if (value != (entity != null)) {
            if (value) {
                CreateEntity().isAppRated = true;
            } else {
                entity.Destroy();
            }
        }
    } }

    /// <summary>
    /// Holder lookup for the after-events barrier, which stores an Entitas.Systems instance.
    /// </summary>
    public AppEntity appSystemsAfterEventsBarrierEntity { get { return GetGroup(AppMatcher.AppSystemsAfterEventsBarrier).GetSingleEntity(); } }
    /// <summary>
    /// Goes straight through the holder entity. With no holder, the entity is null and this access
    /// fails, so check hasAppSystemsAfterEventsBarrier first.
    /// </summary>
    public AppSystemsAfterEventsBarrierComponent appSystemsAfterEventsBarrier { get { return appSystemsAfterEventsBarrierEntity.appSystemsAfterEventsBarrier; } }
    /// <summary>
    /// Presence of the holder is the only test. It does not look at whether the stored Systems
    /// value is null.
    /// </summary>
    public bool hasAppSystemsAfterEventsBarrier { get { return appSystemsAfterEventsBarrierEntity != null; } }

    /// <summary>
    /// Set is for the first assignment only. A second call throws an EntitasException whose hint
    /// points to Replace instead.
    /// </summary>
    public AppEntity SetAppSystemsAfterEventsBarrier(Entitas.Systems newValue) {
        if (hasAppSystemsAfterEventsBarrier) {
            throw new Entitas.EntitasException("Could not set AppSystemsAfterEventsBarrier!\n" + this + " already has an entity with AppSystemsAfterEventsBarrierComponent!",
                "You should check if the context already has a appSystemsAfterEventsBarrierEntity before setting it or use context.ReplaceAppSystemsAfterEventsBarrier().");
        }
        // A new entity is made only after the uniqueness check passes, so a failed Set leaves the
        // context unchanged.
        var entity = CreateEntity();
        // Adding the component is what makes the new entity match the group. Until then, the
        // holder lookup still returns null.
        entity.AddAppSystemsAfterEventsBarrier(newValue);
        return entity;
    }

    /// <summary>
    /// Use this when a holder may or may not exist. It falls back to Set when there is none and
    /// never throws for an existing one.
    /// </summary>
    public void ReplaceAppSystemsAfterEventsBarrier(Entitas.Systems newValue) {
        var entity = appSystemsAfterEventsBarrierEntity;
        if (entity == null) {
            entity = SetAppSystemsAfterEventsBarrier(newValue);
        } else {
            // Replaces the component on the existing holder rather than creating a second one, so
            // the one-holder rule keeps holding.
            entity.ReplaceAppSystemsAfterEventsBarrier(newValue);
        }
    }

    public void RemoveAppSystemsAfterEventsBarrier() {
        // Destroys the holder entity, so the has check turns false afterwards. Expects a holder to
        // exist: with none, the lookup yields null and Destroy cannot be called on it.
        appSystemsAfterEventsBarrierEntity.Destroy();
    }

    public AppEntity appSystemsViewBarrierEntity { get { return GetGroup(AppMatcher.AppSystemsViewBarrier).GetSingleEntity(); } }
    /// <summary>
    /// Like the other barrier, this returns the component and not the Systems instance itself.
    /// Callers read the stored value from the component.
    /// </summary>
    public AppSystemsViewBarrierComponent appSystemsViewBarrier { get { return appSystemsViewBarrierEntity.appSystemsViewBarrier; } }
    public bool hasAppSystemsViewBarrier { get { return appSystemsViewBarrierEntity != null; } }

    /// <summary>
    /// Throws if a view barrier holder already exists. Startup code that may run twice should call
    /// ReplaceAppSystemsViewBarrier instead.
    /// </summary>
    public AppEntity SetAppSystemsViewBarrier(Entitas.Systems newValue) {
        if (hasAppSystemsViewBarrier) {
            throw new Entitas.EntitasException("Could not set AppSystemsViewBarrier!\n" + this + " already has an entity with AppSystemsViewBarrierComponent!",
                "You should check if the context already has a appSystemsViewBarrierEntity before setting it or use context.ReplaceAppSystemsViewBarrier().");
        }
        var entity = CreateEntity();
        entity.AddAppSystemsViewBarrier(newValue);
        return entity;
    }

    /// <summary>
    /// Creates the holder on first use and updates it after that. For example, two calls leave one
    /// entity holding the second Systems value.
    /// </summary>
    public void ReplaceAppSystemsViewBarrier(Entitas.Systems newValue) {
        var entity = appSystemsViewBarrierEntity;
        if (entity == null) {
            entity = SetAppSystemsViewBarrier(newValue);
        } else {
            entity.ReplaceAppSystemsViewBarrier(newValue);
        }
    }

    public void RemoveAppSystemsViewBarrier() {
        appSystemsViewBarrierEntity.Destroy();
    }

    public AppEntity asyncLoadingEntity { get { return GetGroup(AppMatcher.AsyncLoading).GetSingleEntity(); } }
    /// <summary>
    /// Presence toggle for async loading. Clearing it destroys the holder, just as the other flags
    /// do.
    /// </summary>
    public bool isAsyncLoading { get { return asyncLoadingEntity != null; } set {
        var entity = asyncLoadingEntity;
        if (value != (entity != null)) {
            if (value) {
                CreateEntity().isAsyncLoading = true;
            } else {
                entity.Destroy();
            }
        }
    } }

    public AppEntity continueWithGdprConsentEntity { get { return GetGroup(AppMatcher.ContinueWithGdprConsent).GetSingleEntity(); } }
    /// <summary>
    /// Accessing the component while no holder exists fails. hasContinueWithGdprConsent tells
    /// absent apart from a stored false.
    /// </summary>
    public ContinueWithGdprConsentComponent continueWithGdprConsent { get { return continueWithGdprConsentEntity.continueWithGdprConsent; } }
    public bool hasContinueWithGdprConsent { get { return continueWithGdprConsentEntity != null; } }

    /// <summary>
    /// The stored bool can be false, yet the holder still exists. So has returns true even when the
    /// consent value is false.
    /// </summary>
    public AppEntity SetContinueWithGdprConsent(bool newValue) {
        if (hasContinueWithGdprConsent) {
            throw new Entitas.EntitasException("Could not set ContinueWithGdprConsent!\n" + this + " already has an entity with ContinueWithGdprConsentComponent!",
                "You should check if the context already has a continueWithGdprConsentEntity before setting it or use context.ReplaceContinueWithGdprConsent().");
        }
        var entity = CreateEntity();
        entity.AddContinueWithGdprConsent(newValue);
        return entity;
    }

    /// <summary>
    /// Switching the stored bool from true to false goes through this method and keeps the same
    /// holder entity.
    /// </summary>
    public void ReplaceContinueWithGdprConsent(bool newValue) {
        var entity = continueWithGdprConsentEntity;
        if (entity == null) {
            entity = SetContinueWithGdprConsent(newValue);
        } else {
            entity.ReplaceContinueWithGdprConsent(newValue);
        }
    }

    public void RemoveContinueWithGdprConsent() {
        continueWithGdprConsentEntity.Destroy();
    }

    public AppEntity firebaseMessagingTokenEntity { get { return GetGroup(AppMatcher.FirebaseMessagingToken).GetSingleEntity(); } }
    public FirebaseMessagingTokenComponent firebaseMessagingToken { get { return firebaseMessagingTokenEntity.firebaseMessagingToken; } }
    public bool hasFirebaseMessagingToken { get { return firebaseMessagingTokenEntity != null; } }

    /// <summary>
    /// The token is stored as given. Only holder presence is checked, never the string's contents.
    /// </summary>
    public AppEntity SetFirebaseMessagingToken(string newValue) {
        if (hasFirebaseMessagingToken) {
            throw new Entitas.EntitasException("Could not set FirebaseMessagingToken!\n" + this + " already has an entity with FirebaseMessagingTokenComponent!",
                "You should check if the context already has a firebaseMessagingTokenEntity before setting it or use context.ReplaceFirebaseMessagingToken().");
        }
        var entity = CreateEntity();
        entity.AddFirebaseMessagingToken(newValue);
        return entity;
    }

    /// <summary>
    /// A refreshed token goes through this method, which updates the holder if one exists or
    /// creates it through Set on first arrival.
    /// </summary>
    public void ReplaceFirebaseMessagingToken(string newValue) {
        var entity = firebaseMessagingTokenEntity;
        if (entity == null) {
            entity = SetFirebaseMessagingToken(newValue);
        } else {
            entity.ReplaceFirebaseMessagingToken(newValue);
        }
    }

    /// <summary>
    /// Removing drops the holder entity entirely. A later Set then works again because the has
    /// check is false.
    /// </summary>
    public void RemoveFirebaseMessagingToken() {
        firebaseMessagingTokenEntity.Destroy();
    }

    public AppEntity gameInitializedEntity { get { return GetGroup(AppMatcher.GameInitialized).GetSingleEntity(); } }
    /// <summary>
    /// Presence toggle for game initialization. Its holder is separate from the one for app
    /// initialization.
    /// </summary>
    public bool isGameInitialized { get { return gameInitializedEntity != null; } set {
        var entity = gameInitializedEntity;
        if (value != (entity != null)) {
            if (value) {
                CreateEntity().isGameInitialized = true;
            } else {
                entity.Destroy();
            }
        }
    } }

    public AppEntity gdprEntity { get { return GetGroup(AppMatcher.Gdpr).GetSingleEntity(); } }
    public GdprComponent gdpr { get { return gdprEntity.gdpr; } }
    public bool hasGdpr { get { return gdprEntity != null; } }

    /// <summary>
    /// GdprConsent is passed to the entity's Add member unchanged. Only holder presence is checked
    /// here.
    /// </summary>
    public AppEntity SetGdpr(GdprConsent newValue) {
        if (hasGdpr) {
            throw new Entitas.EntitasException("Could not set Gdpr!\n" + this + " already has an entity with GdprComponent!",
                "You should check if the context already has a gdprEntity before setting it or use context.ReplaceGdpr().");
        }
        var entity = CreateEntity();
        entity.AddGdpr(newValue);
        return entity;
    }

    /// <summary>
    /// Any change in consent replaces the component on the one holder, which lets group observers
    /// react to the new value.
    /// </summary>
    public void ReplaceGdpr(GdprConsent newValue) {
        var entity = gdprEntity;
        if (entity == null) {
            entity = SetGdpr(newValue);
        } else {
            entity.ReplaceGdpr(newValue);
        }
    }

    public void RemoveGdpr() {
        gdprEntity.Destroy();
    }

    public AppEntity interstitialsSeenEntity { get { return GetGroup(AppMatcher.InterstitialsSeen).GetSingleEntity(); } }
    public InterstitialsSeenComponent interstitialsSeen { get { return interstitialsSeenEntity.interstitialsSeen; } }
    public bool hasInterstitialsSeen { get { return interstitialsSeenEntity != null; } }

    /// <summary>
    /// Seeds the counter once. Later increments must use ReplaceInterstitialsSeen, because a second
    /// Set throws.
    /// </summary>
    public AppEntity SetInterstitialsSeen(int newValue) {
        if (hasInterstitialsSeen) {
            throw new Entitas.EntitasException("Could not set InterstitialsSeen!\n" + this + " already has an entity with InterstitialsSeenComponent!",
                "You should check if the context already has a interstitialsSeenEntity before setting it or use context.ReplaceInterstitialsSeen().");
        }
        var entity = CreateEntity();
        entity.AddInterstitialsSeen(newValue);
        return entity;
    }

    /// <summary>
    /// A counter is updated by reading the current component and passing the new number here. For
    /// example, 3 becomes 4 on the same holder entity.
    /// </summary>
    public void ReplaceInterstitialsSeen(int newValue) {
        var entity = interstitialsSeenEntity;
        if (entity == null) {
            entity = SetInterstitialsSeen(newValue);
        } else {
            entity.ReplaceInterstitialsSeen(newValue);
        }
    }

    public void RemoveInterstitialsSeen() {
        interstitialsSeenEntity.Destroy();
    }

    public AppEntity languageEntity { get { return GetGroup(AppMatcher.Language).GetSingleEntity(); } }
    public LanguageComponent language { get { return languageEntity.language; } }
    public bool hasLanguage { get { return languageEntity != null; } }

    /// <summary>
    /// Only one language holder may exist. The string is stored as given.
    /// </summary>
    public AppEntity SetLanguage(string newValue) {
        if (hasLanguage) {
            throw new Entitas.EntitasException("Could not set Language!\n" + this + " already has an entity with LanguageComponent!",
                "You should check if the context already has a languageEntity before setting it or use context.ReplaceLanguage().");
        }
        var entity = CreateEntity();
        entity.AddLanguage(newValue);
        return entity;
    }

    /// <summary>
    /// Changing the language keeps a single holder and replaces its component value.
    /// </summary>
    public void ReplaceLanguage(string newValue) {
        var entity = languageEntity;
        if (entity == null) {
            entity = SetLanguage(newValue);
        } else {
            entity.ReplaceLanguage(newValue);
        }
    }

    public void RemoveLanguage() {
        languageEntity.Destroy();
    }

    public AppEntity lastInterstitialEntity { get { return GetGroup(AppMatcher.LastInterstitial).GetSingleEntity(); } }
    public LastInterstitialComponent lastInterstitial { get { return lastInterstitialEntity.lastInterstitial; } }
    public bool hasLastInterstitial { get { return lastInterstitialEntity != null; } }

    /// <summary>
    /// Stores the DateTime as given. Only holder presence is checked, not the value itself.
    /// </summary>
    public AppEntity SetLastInterstitial(System.DateTime newValue) {
        if (hasLastInterstitial) {
            throw new Entitas.EntitasException("Could not set LastInterstitial!\n" + this + " already has an entity with LastInterstitialComponent!",
                "You should check if the context already has a lastInterstitialEntity before setting it or use context.ReplaceLastInterstitial().");
        }
        var entity = CreateEntity();
        entity.AddLastInterstitial(newValue);
        return entity;
    }

    /// <summary>
    /// Updating the timestamp after each interstitial goes through here, so the holder stays the
    /// same entity.
    /// </summary>
    public void ReplaceLastInterstitial(System.DateTime newValue) {
        var entity = lastInterstitialEntity;
        if (entity == null) {
            entity = SetLastInterstitial(newValue);
        } else {
            entity.ReplaceLastInterstitial(newValue);
        }
    }

    public void RemoveLastInterstitial() {
        lastInterstitialEntity.Destroy();
    }

    public AppEntity localizationEntity { get { return GetGroup(AppMatcher.Localization).GetSingleEntity(); } }
    public LocalizationComponent localization { get { return localizationEntity.localization; } }
    public bool hasLocalization { get { return localizationEntity != null; } }

    /// <summary>
    /// The Localization object is handed to the entity's Add member as given. Only holder presence
    /// is checked.
    /// </summary>
    public AppEntity SetLocalization(Localization newValue) {
        if (hasLocalization) {
            throw new Entitas.EntitasException("Could not set Localization!\n" + this + " already has an entity with LocalizationComponent!",
                "You should check if the context already has a localizationEntity before setting it or use context.ReplaceLocalization().");
        }
        var entity = CreateEntity();
        entity.AddLocalization(newValue);
        return entity;
    }

    public void ReplaceLocalization(Localization newValue) {
        var entity = localizationEntity;
        if (entity == null) {
            entity = SetLocalization(newValue);
        } else {
            entity.ReplaceLocalization(newValue);
        }
    }

    public void RemoveLocalization() {
        localizationEntity.Destroy();
    }

    public AppEntity mainCameraEntity { get { return GetGroup(AppMatcher.MainCamera).GetSingleEntity(); } }
    public MainCameraComponent mainCamera { get { return mainCameraEntity.mainCamera; } }
    public bool hasMainCamera { get { return mainCameraEntity != null; } }

    /// <summary>
    /// Registers the camera view once. If a view is already registered, this throws rather than
    /// overwriting it.
    /// </summary>
    public AppEntity SetMainCamera(MainCameraView newValue) {
        if (hasMainCamera) {
            throw new Entitas.EntitasException("Could not set MainCamera!\n" + this + " already has an entity with MainCameraComponent!",
                "You should check if the context already has a mainCameraEntity before setting it or use context.ReplaceMainCamera().");
        }
        var entity = CreateEntity();
        entity.AddMainCamera(newValue);
        return entity;
    }

    /// <summary>
    /// A new camera view replaces the one stored on the existing holder, or becomes the first
    /// holder when none exists.
    /// </summary>
    public void ReplaceMainCamera(MainCameraView newValue) {
        var entity = mainCameraEntity;
        if (entity == null) {
            entity = SetMainCamera(newValue);
        } else {
            entity.ReplaceMainCamera(newValue);
        }
    }

    /// <summary>
    /// Destroys the camera holder. The view object that was stored is not touched by this call.
    /// </summary>
    public void RemoveMainCamera() {
        mainCameraEntity.Destroy();
    }

    public AppEntity mainThreadDispatcherEntity { get { return GetGroup(AppMatcher.MainThreadDispatcher).GetSingleEntity(); } }
    public MainThreadDispatcherComponent mainThreadDispatcher { get { return mainThreadDispatcherEntity.mainThreadDispatcher; } }
    public bool hasMainThreadDispatcher { get { return mainThreadDispatcherEntity != null; } }

    /// <summary>
    /// The dispatcher instance is passed to the entity's Add member. The uniqueness check means
    /// only one is reachable through this context.
    /// </summary>
    public AppEntity SetMainThreadDispatcher(DesperateDevs.Threading.Dispatcher newValue) {
        if (hasMainThreadDispatcher) {
            throw new Entitas.EntitasException("Could not set MainThreadDispatcher!\n" + this + " already has an entity with MainThreadDispatcherComponent!",
                "You should check if the context already has a mainThreadDispatcherEntity before setting it or use context.ReplaceMainThreadDispatcher().");
        }
        var entity = CreateEntity();
        entity.AddMainThreadDispatcher(newValue);
        return entity;
    }

    /// <summary>
    /// Replacing keeps the one-holder rule. A second dispatcher swaps in on the same entity.
    /// </summary>
    public void ReplaceMainThreadDispatcher(DesperateDevs.Threading.Dispatcher newValue) {
        var entity = mainThreadDispatcherEntity;
        if (entity == null) {
            entity = SetMainThreadDispatcher(newValue);
        } else {
            entity.ReplaceMainThreadDispatcher(newValue);
        }
    }

    public void RemoveMainThreadDispatcher() {
        mainThreadDispatcherEntity.Destroy();
    }

    public AppEntity modalStackEntity { get { return GetGroup(AppMatcher.ModalStack).GetSingleEntity(); } }
    public ModalStackComponent modalStack { get { return modalStackEntity.modalStack; } }
    public bool hasModalStack { get { return modalStackEntity != null; } }

    /// <summary>
    /// The list reference is passed on to the entity's Add member. Only holder presence is checked.
    /// </summary>
    public AppEntity SetModalStack(System.Collections.Generic.List<GameEntity> newValue) {
        if (hasModalStack) {
            throw new Entitas.EntitasException("Could not set ModalStack!\n" + this + " already has an entity with ModalStackComponent!",
                "You should check if the context already has a modalStackEntity before setting it or use context.ReplaceModalStack().");
        }
        var entity = CreateEntity();
        entity.AddModalStack(newValue);
        return entity;
    }

    /// <summary>
    /// Passing a new list through Replace notifies group observers. Changing the stored list in
    /// place does not go through Replace.
    /// </summary>
    public void ReplaceModalStack(System.Collections.Generic.List<GameEntity> newValue) {
        var entity = modalStackEntity;
        if (entity == null) {
            entity = SetModalStack(newValue);
        } else {
            entity.ReplaceModalStack(newValue);
        }
    }

    public void RemoveModalStack() {
        modalStackEntity.Destroy();
    }

    public AppEntity purchasingEntity { get { return GetGroup(AppMatcher.Purchasing).GetSingleEntity(); } }
    /// <summary>
    /// Presence toggle for purchasing. Setting true while a holder exists does nothing, so there is
    /// never a second holder.
    /// </summary>
    public bool isPurchasing { get { return purchasingEntity != null; } set {
        var entity = purchasingEntity;
        if (value != (entity != null)) {
            if (value) {
                CreateEntity().isPurchasing = true;
            } else {
                entity.Destroy();
            }
        }
    } }

    public AppEntity rewardedVideoAvailableEntity { get { return GetGroup(AppMatcher.RewardedVideoAvailable).GetSingleEntity(); } }
    /// <summary>
    /// Clearing the flag destroys its holder, and setting it again creates a new holder entity.
    /// </summary>
    public bool isRewardedVideoAvailable { get { return rewardedVideoAvailableEntity != null; } set {
        var entity = rewardedVideoAvailableEntity;
        if (value != (entity != null)) {
            if (value) {
                CreateEntity().isRewardedVideoAvailable = true;
            } else {
                entity.Destroy();
            }
        }
    } }

    public AppEntity safeAreaEntity { get { return GetGroup(AppMatcher.SafeArea).GetSingleEntity(); } }
    public SafeAreaComponent safeArea { get { return safeAreaEntity.safeArea; } }
    public bool hasSafeArea { get { return safeAreaEntity != null; } }

    /// <summary>
    /// The four ints are passed in the order top, bottom, left, right. Swapping arguments would
    /// store them under the wrong edges.
    /// </summary>
    public AppEntity SetSafeArea(int newTop, int newBottom, int newLeft, int newRight) {
        if (hasSafeArea) {
            throw new Entitas.EntitasException("Could not set SafeArea!\n" + this + " already has an entity with SafeAreaComponent!",
                "You should check if the context already has a safeAreaEntity before setting it or use context.ReplaceSafeArea().");
        }
        var entity = CreateEntity();
        entity.AddSafeArea(newTop, newBottom, newLeft, newRight);
        return entity;
    }

    /// <summary>
    /// Uses the same argument order as Set. An existing holder gets all four edges replaced
    /// together in one call.
    /// </summary>
    public void ReplaceSafeArea(int newTop, int newBottom, int newLeft, int newRight) {
        var entity = safeAreaEntity;
        if (entity == null) {
            entity = SetSafeArea(newTop, newBottom, newLeft, newRight);
        } else {
            entity.ReplaceSafeArea(newTop, newBottom, newLeft, newRight);
        }
    }

    /// <summary>
    /// Destroys the safe area holder. Afterwards hasSafeArea is false and the safeArea accessor can
    /// no longer be used.
    /// </summary>
    public void RemoveSafeArea() {
        safeAreaEntity.Destroy();
    }

    public AppEntity sessionStartEntity { get { return GetGroup(AppMatcher.SessionStart).GetSingleEntity(); } }
    public SessionStartComponent sessionStart { get { return sessionStartEntity.sessionStart; } }
    public bool hasSessionStart { get { return sessionStartEntity != null; } }

    /// <summary>
    /// Stores the DateTime as given, once. A new session start later needs ReplaceSessionStart.
    /// </summary>
    public AppEntity SetSessionStart(System.DateTime newValue) {
        if (hasSessionStart) {
            throw new Entitas.EntitasException("Could not set SessionStart!\n" + this + " already has an entity with SessionStartComponent!",
                "You should check if the context already has a sessionStartEntity before setting it or use context.ReplaceSessionStart().");
        }
        var entity = CreateEntity();
        entity.AddSessionStart(newValue);
        return entity;
    }

    /// <summary>
    /// Creates the session start holder if none exists, or replaces the stored time otherwise.
    /// </summary>
    public void ReplaceSessionStart(System.DateTime newValue) {
        var entity = sessionStartEntity;
        if (entity == null) {
            entity = SetSessionStart(newValue);
        } else {
            entity.ReplaceSessionStart(newValue);
        }
    }

    public void RemoveSessionStart() {
        sessionStartEntity.Destroy();
    }

    public AppEntity showingAdEntity { get { return GetGroup(AppMatcher.ShowingAd).GetSingleEntity(); } }
    /// <summary>
    /// Presence toggle for showing an ad. It is kept separately from the ads-disabled flag, each
    /// with its own holder.
    /// </summary>
    public bool isShowingAd { get { return showingAdEntity != null; } set {
        var entity = showingAdEntity;
        if (value != (entity != null)) {
            if (value) {
                CreateEntity().isShowingAd = true;
            } else {
                entity.Destroy();
            }
        }
    } }

    public AppEntity skippedInterstitialEntity { get { return GetGroup(AppMatcher.SkippedInterstitial).GetSingleEntity(); } }
    public SkippedInterstitialComponent skippedInterstitial { get { return skippedInterstitialEntity.skippedInterstitial; } }
    public bool hasSkippedInterstitial { get { return skippedInterstitialEntity != null; } }

    /// <summary>
    /// Seeds the skipped counter. Like InterstitialsSeen, later updates must go through Replace.
    /// </summary>
    public AppEntity SetSkippedInterstitial(int newValue) {
        if (hasSkippedInterstitial) {
            throw new Entitas.EntitasException("Could not set SkippedInterstitial!\n" + this + " already has an entity with SkippedInterstitialComponent!",
                "You should check if the context already has a skippedInterstitialEntity before setting it or use context.ReplaceSkippedInterstitial().");
        }
        var entity = CreateEntity();
        entity.AddSkippedInterstitial(newValue);
        return entity;
    }

    /// <summary>
    /// Holds at most one skipped count. Passing 0 still keeps the holder, and only Remove deletes
    /// it.
    /// </summary>
    public void ReplaceSkippedInterstitial(int newValue) {
        var entity = skippedInterstitialEntity;
        if (entity == null) {
            entity = SetSkippedInterstitial(newValue);
        } else {
            entity.ReplaceSkippedInterstitial(newValue);
        }
    }

    /// <summary>
    /// Destroys the holder. A later Set can then seed the count again without throwing.
    /// </summary>
    public void RemoveSkippedInterstitial() {
        skippedInterstitialEntity.Destroy();
    }

    public AppEntity userAffectedByGdprEntity { get { return GetGroup(AppMatcher.UserAffectedByGdpr).GetSingleEntity(); } }
    /// <summary>
    /// Presence toggle for whether GDPR applies. It is kept apart from the stored GdprConsent value
    /// and has its own holder.
    /// </summary>
    public bool isUserAffectedByGdpr { get { return userAffectedByGdprEntity != null; } set {
        var entity = userAffectedByGdprEntity;
        if (value != (entity != null)) {
            if (value) {
                CreateEntity().isUserAffectedByGdpr = true;
            } else {
                entity.Destroy();
            }
        }
    } }

    public AppEntity vibrationEnabledEntity { get { return GetGroup(AppMatcher.VibrationEnabled).GetSingleEntity(); } }
    /// <summary>
    /// Presence toggle for vibration. Turning it off destroys the holder, so a missing holder
    /// always reads as disabled.
    /// </summary>
    public bool isVibrationEnabled { get { return vibrationEnabledEntity != null; } set {
        var entity = vibrationEnabledEntity;
        if (value != (entity != null)) {
            if (value) {
                CreateEntity().isVibrationEnabled = true;
            } else {
                entity.Destroy();
            }
        }
    } }
}
