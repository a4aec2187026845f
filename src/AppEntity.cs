/// <summary>
/// Holds app-wide state on an Entitas entity and gives each component index from
/// AppComponentsLookup its own set of typed accessors. Boolean properties stand for presence-only
/// components: setting true attaches a pooled object or a shared static instance, and setting false
/// removes it. Value components go through Add, Replace and Remove methods, which get an object
/// from CreateComponent, fill its fields and pass it to the base Entity. Listener components hold a
/// List of subscriber interfaces, and the single-item helpers edit that list and resubmit it
/// through Replace so that the entity reports a change. Every read and write goes through the base
/// Entity's HasComponent, GetComponent, AddComponent, ReplaceComponent or RemoveComponent, so its
/// pools, groups and events see all of it.
/// </summary>
public sealed class AppEntity : Entitas.Entity, IDestroyedEntity {

    /// <summary>
    /// These static fields are fallback objects for the presence-only properties and are used only
    /// when the component pool for that index is empty. Each field is one object for the whole
    /// process, so every AppEntity that takes it while the pool is empty holds the very same
    /// instance, and any state placed on that instance would be visible through all of them.
    /// </summary>
    static readonly AdsDisabledComponent adsDisabledComponent = new AdsDisabledComponent();
    static readonly AllScenesPreloadedComponent allScenesPreloadedComponent = new AllScenesPreloadedComponent();
    static readonly AllServicesInitializedComponent allServicesInitializedComponent = new AllServicesInitializedComponent();
    static readonly AppInitializedComponent appInitializedComponent = new AppInitializedComponent();
    static readonly AppPausedComponent appPausedComponent = new AppPausedComponent();
    static readonly AppRatedComponent appRatedComponent = new AppRatedComponent();
    static readonly AsyncLoadingComponent asyncLoadingComponent = new AsyncLoadingComponent();
    /// <summary>
    /// isDestroyed uses this object when the Destroyed pool has nothing to pop, just as the other
    /// markers use their own fields.
    /// </summary>
    static readonly DestroyedComponent destroyedComponent = new DestroyedComponent();
    static readonly GameInitializedComponent gameInitializedComponent = new GameInitializedComponent();
    static readonly PreloadingComponent preloadingComponent = new PreloadingComponent();
    static readonly PurchasingComponent purchasingComponent = new PurchasingComponent();
    static readonly RewardedVideoAvailableComponent rewardedVideoAvailableComponent = new RewardedVideoAvailableComponent();
    static readonly ShowingAdComponent showingAdComponent = new ShowingAdComponent();
    static readonly TapticSelectionFeedbackComponent tapticSelectionFeedbackComponent = new TapticSelectionFeedbackComponent();
    static readonly UserAffectedByGdprComponent userAffectedByGdprComponent = new UserAffectedByGdprComponent();
    /// <summary>
    /// vibrationEnabledComponent is the last of the shared fallbacks; each boolean property below
    /// names exactly one of these fields in its setter.
    /// </summary>
    static readonly VibrationEnabledComponent vibrationEnabledComponent = new VibrationEnabledComponent();

    /// <summary>
    /// Reading the property only tests whether the AdsDisabled index is occupied; the component
    /// object itself is never inspected.
    /// </summary>
    public bool areAdsDisabled {
        get { return HasComponent(AppComponentsLookup.AdsDisabled); }
        set {
            // Assigning the current state again does nothing. Without this guard, true on an
            // entity that already has the component would call AddComponent a second time, and
            // false on one that lacks it would call RemoveComponent on an empty index, and Entitas
            // treats both as errors.
            if (value != areAdsDisabled) {
                var index = AppComponentsLookup.AdsDisabled;
                if (value) {
                    // GetComponentPool returns the stack for this index, and the base Entity
                    // pushes released components back onto it. Popping reuses a released object
                    // before the shared static one is used. For example, with two released objects
                    // Count is 2, Pop returns the one pushed last and Count drops to 1; with Count
                    // 0 the static adsDisabledComponent is attached instead.
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : adsDisabledComponent;

                    // AddComponent is reached only when the index was empty, because the guard
                    // above filtered out the true-to-true case.
                    AddComponent(index, component);
                } else {
                    // This path runs only when the component is present. The removed object goes
                    // back to the pool for this index, where the next true assignment can pop it.
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Uses the same add-or-remove pattern as areAdsDisabled, keyed by
    /// AppComponentsLookup.AllScenesPreloaded. The index is fetched from the lookup on every
    /// access, so the property and the lookup table must agree on which slot is meant.
    /// </summary>
    public bool areAllScenesPreloaded {
        get { return HasComponent(AppComponentsLookup.AllScenesPreloaded); }
        set {
            if (value != areAllScenesPreloaded) {
                var index = AppComponentsLookup.AllScenesPreloaded;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : allScenesPreloadedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Uses the same presence flag pattern for AllServicesInitialized. Setting it true twice leaves
    /// one component attached, and a single false clears it.
    /// </summary>
    public bool areAllServicesInitialized {
        get { return HasComponent(AppComponentsLookup.AllServicesInitialized); }
        set {
            if (value != areAllServicesInitialized) {
                var index = AppComponentsLookup.AllServicesInitialized;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : allServicesInitializedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Casts whatever GetComponent returns at this index. Check hasAnyAdsDisabledListener first,
    /// because an entity without this index has no component and no list to hand back.
    /// </summary>
    public AnyAdsDisabledListenerComponent anyAdsDisabledListener { get { return (AnyAdsDisabledListenerComponent)GetComponent(AppComponentsLookup.AnyAdsDisabledListener); } }
    public bool hasAnyAdsDisabledListener { get { return HasComponent(AppComponentsLookup.AnyAdsDisabledListener); } }

    /// <summary>
    /// Installs the given list object itself, not a copy, as the subscriber collection. Later
    /// single-item adds and removes mutate this same list, so a caller that kept the reference sees
    /// those edits. Because AddComponent is used, the entity must not already hold this index;
    /// otherwise use the Replace form.
    /// </summary>
    public void AddAnyAdsDisabledListener(System.Collections.Generic.List<IAnyAdsDisabledListener> newValue) {
        var index = AppComponentsLookup.AnyAdsDisabledListener;
        // CreateComponent may return a recycled object from this index's pool, so every field has
        // to be assigned before the component is attached. Here value is the only field.
        var component = (AnyAdsDisabledListenerComponent)CreateComponent(index, typeof(AnyAdsDisabledListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Builds a fresh component instead of editing the current one and lets ReplaceComponent swap
    /// it in. The swap is what makes the entity announce a change, which assigning value in place
    /// would not do. When the index is empty, ReplaceComponent adds the component, so this method
    /// works whether or not listeners exist yet.
    /// </summary>
    public void ReplaceAnyAdsDisabledListener(System.Collections.Generic.List<IAnyAdsDisabledListener> newValue) {
        var index = AppComponentsLookup.AnyAdsDisabledListener;
        var component = (AnyAdsDisabledListenerComponent)CreateComponent(index, typeof(AnyAdsDisabledListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    /// <summary>
    /// Drops the whole listener component, list included, in one step. The single-item overload
    /// below calls this when its list becomes empty.
    /// </summary>
    public void RemoveAnyAdsDisabledListener() {
        RemoveComponent(AppComponentsLookup.AnyAdsDisabledListener);
    }

    /// <summary>
    /// Appends one subscriber. If the component exists, its list is extended in place and
    /// resubmitted, so the new component object carries the same list instance; otherwise a new
    /// empty list is made. Duplicates are not checked, so adding the same listener twice stores it
    /// twice. Trace: on an empty entity, adding L1 creates [L1] and attaches it; adding L2 then
    /// grows the same list to [L1, L2] and replaces the component.
    /// </summary>
    public void AddAnyAdsDisabledListener(IAnyAdsDisabledListener value) {
        var list = hasAnyAdsDisabledListener
            ? anyAdsDisabledListener.value
            : new System.Collections.Generic.List<IAnyAdsDisabledListener>();
        list.Add(value);
        // Replace is used instead of Add because both branches end here, including the one where
        // the component is already attached.
        ReplaceAnyAdsDisabledListener(list);
    }

    /// <summary>
    /// Requires the component to be present, because the list is read without checking
    /// hasAnyAdsDisabledListener. List.Remove deletes only the first matching entry and returns
    /// quietly when the value is absent, and a Replace is still issued in that case.
    /// </summary>
    public void RemoveAnyAdsDisabledListener(IAnyAdsDisabledListener value, bool removeComponentWhenEmpty = true) {
        var list = anyAdsDisabledListener.value;
        list.Remove(value);
        // Trace with [L1, L2]: removing L1 leaves [L2], Count is 1, so the component is replaced.
        // Removing L2 leaves [], Count is 0 and the flag is true, so the whole component is
        // removed. If false is passed instead, an empty list stays attached and
        // hasAnyAdsDisabledListener remains true.
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyAdsDisabledListener();
        } else {
            ReplaceAnyAdsDisabledListener(list);
        }
    }

    /// <summary>
    /// AnyAdsDisabledRemovedListener is a separate index with its own list. Registering a
    /// subscriber here does not put it in the AnyAdsDisabledListener list, and each registration
    /// has to be undone in its own list.
    /// </summary>
    public AnyAdsDisabledRemovedListenerComponent anyAdsDisabledRemovedListener { get { return (AnyAdsDisabledRemovedListenerComponent)GetComponent(AppComponentsLookup.AnyAdsDisabledRemovedListener); } }
    public bool hasAnyAdsDisabledRemovedListener { get { return HasComponent(AppComponentsLookup.AnyAdsDisabledRemovedListener); } }

    /// <summary>
    /// Like the other list overloads, this stores the caller's list by reference and needs the
    /// index to be empty beforehand.
    /// </summary>
    public void AddAnyAdsDisabledRemovedListener(System.Collections.Generic.List<IAnyAdsDisabledRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyAdsDisabledRemovedListener;
        var component = (AnyAdsDisabledRemovedListenerComponent)CreateComponent(index, typeof(AnyAdsDisabledRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyAdsDisabledRemovedListener(System.Collections.Generic.List<IAnyAdsDisabledRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyAdsDisabledRemovedListener;
        var component = (AnyAdsDisabledRemovedListenerComponent)CreateComponent(index, typeof(AnyAdsDisabledRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAdsDisabledRemovedListener() {
        RemoveComponent(AppComponentsLookup.AnyAdsDisabledRemovedListener);
    }

    /// <summary>
    /// The conditional picks between the attached list and a new one. The new list is created only
    /// when hasAnyAdsDisabledRemovedListener is false, so an existing subscriber set is never
    /// discarded here.
    /// </summary>
    public void AddAnyAdsDisabledRemovedListener(IAnyAdsDisabledRemovedListener value) {
        var list = hasAnyAdsDisabledRemovedListener
            ? anyAdsDisabledRemovedListener.value
            : new System.Collections.Generic.List<IAnyAdsDisabledRemovedListener>();
        list.Add(value);
        ReplaceAnyAdsDisabledRemovedListener(list);
    }

    /// <summary>
    /// With the default flag, removing the last subscriber deletes the component. Any later
    /// single-item removal for this index would then read a component that is no longer there, so
    /// each removal must follow a matching add that is still in effect.
    /// </summary>
    public void RemoveAnyAdsDisabledRemovedListener(IAnyAdsDisabledRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyAdsDisabledRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyAdsDisabledRemovedListener();
        } else {
            ReplaceAnyAdsDisabledRemovedListener(list);
        }
    }

    /// <summary>
    /// Uses the same list-in-a-component shape as the ads listeners, on the
    /// AnyAllScenesPreloadedListener index. This index has no Removed-listener counterpart in this
    /// class.
    /// </summary>
    public AnyAllScenesPreloadedListenerComponent anyAllScenesPreloadedListener { get { return (AnyAllScenesPreloadedListenerComponent)GetComponent(AppComponentsLookup.AnyAllScenesPreloadedListener); } }
    public bool hasAnyAllScenesPreloadedListener { get { return HasComponent(AppComponentsLookup.AnyAllScenesPreloadedListener); } }

    public void AddAnyAllScenesPreloadedListener(System.Collections.Generic.List<IAnyAllScenesPreloadedListener> newValue) {
        var index = AppComponentsLookup.AnyAllScenesPreloadedListener;
        var component = (AnyAllScenesPreloadedListenerComponent)CreateComponent(index, typeof(AnyAllScenesPreloadedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with a different list object discards the old subscriber set from this entity.
    /// Code that still holds the old list keeps a detached copy that the entity no longer refers
    /// to.
    /// </summary>
    public void ReplaceAnyAllScenesPreloadedListener(System.Collections.Generic.List<IAnyAllScenesPreloadedListener> newValue) {
        var index = AppComponentsLookup.AnyAllScenesPreloadedListener;
        var component = (AnyAllScenesPreloadedListenerComponent)CreateComponent(index, typeof(AnyAllScenesPreloadedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAllScenesPreloadedListener() {
        RemoveComponent(AppComponentsLookup.AnyAllScenesPreloadedListener);
    }

    /// <summary>
    /// The list read here is the one the current component holds. Any code that is enumerating
    /// anyAllScenesPreloadedListener.value at that moment is enumerating the list being changed,
    /// and List&lt;T&gt; makes that enumeration throw on its next step after an Add.
    /// </summary>
    public void AddAnyAllScenesPreloadedListener(IAnyAllScenesPreloadedListener value) {
        var list = hasAnyAllScenesPreloadedListener
            ? anyAllScenesPreloadedListener.value
            : new System.Collections.Generic.List<IAnyAllScenesPreloadedListener>();
        list.Add(value);
        ReplaceAnyAllScenesPreloadedListener(list);
    }

    /// <summary>
    /// If a subscriber was added twice, one call removes only one copy. Count then stays above zero
    /// and the component survives with the second copy still registered.
    /// </summary>
    public void RemoveAnyAllScenesPreloadedListener(IAnyAllScenesPreloadedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyAllScenesPreloadedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyAllScenesPreloadedListener();
        } else {
            ReplaceAnyAllScenesPreloadedListener(list);
        }
    }

    /// <summary>
    /// This is the listener index for AllServicesInitialized. Like the scenes-preloaded index, it
    /// has no Removed-listener counterpart here.
    /// </summary>
    public AnyAllServicesInitializedListenerComponent anyAllServicesInitializedListener { get { return (AnyAllServicesInitializedListenerComponent)GetComponent(AppComponentsLookup.AnyAllServicesInitializedListener); } }
    public bool hasAnyAllServicesInitializedListener { get { return HasComponent(AppComponentsLookup.AnyAllServicesInitializedListener); } }

    /// <summary>
    /// The list argument may be empty. AddComponent still stores it, and the single-item remove
    /// path deletes the component only after a removal leaves Count at zero.
    /// </summary>
    public void AddAnyAllServicesInitializedListener(System.Collections.Generic.List<IAnyAllServicesInitializedListener> newValue) {
        var index = AppComponentsLookup.AnyAllServicesInitializedListener;
        var component = (AnyAllServicesInitializedListenerComponent)CreateComponent(index, typeof(AnyAllServicesInitializedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyAllServicesInitializedListener(System.Collections.Generic.List<IAnyAllServicesInitializedListener> newValue) {
        var index = AppComponentsLookup.AnyAllServicesInitializedListener;
        var component = (AnyAllServicesInitializedListenerComponent)CreateComponent(index, typeof(AnyAllServicesInitializedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAllServicesInitializedListener() {
        RemoveComponent(AppComponentsLookup.AnyAllServicesInitializedListener);
    }

    /// <summary>
    /// Example: with [S1] stored, adding S2 yields [S1, S2] in the same list object. The component
    /// that Replace installs is a different object from the old one, but both refer to that list.
    /// </summary>
    public void AddAnyAllServicesInitializedListener(IAnyAllServicesInitializedListener value) {
        var list = hasAnyAllServicesInitializedListener
            ? anyAllServicesInitializedListener.value
            : new System.Collections.Generic.List<IAnyAllServicesInitializedListener>();
        list.Add(value);
        ReplaceAnyAllServicesInitializedListener(list);
    }

    /// <summary>
    /// A null argument is passed straight to List.Remove, which removes the first null entry if
    /// there is one. The add helpers do not filter nulls either, so a null can be stored and later
    /// removed this way.
    /// </summary>
    public void RemoveAnyAllServicesInitializedListener(IAnyAllServicesInitializedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyAllServicesInitializedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyAllServicesInitializedListener();
        } else {
            ReplaceAnyAllServicesInitializedListener(list);
        }
    }

    /// <summary>
    /// This is the listener index for AppInitialized. Its getter and has-check follow the same
    /// cast-and-test pattern as the others.
    /// </summary>
    public AnyAppInitializedListenerComponent anyAppInitializedListener { get { return (AnyAppInitializedListenerComponent)GetComponent(AppComponentsLookup.AnyAppInitializedListener); } }
    public bool hasAnyAppInitializedListener { get { return HasComponent(AppComponentsLookup.AnyAppInitializedListener); } }

    public void AddAnyAppInitializedListener(System.Collections.Generic.List<IAnyAppInitializedListener> newValue) {
        var index = AppComponentsLookup.AnyAppInitializedListener;
        var component = (AnyAppInitializedListenerComponent)CreateComponent(index, typeof(AnyAppInitializedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each call takes another object from CreateComponent, even when newValue is the list that is
    /// already attached.
    /// </summary>
    public void ReplaceAnyAppInitializedListener(System.Collections.Generic.List<IAnyAppInitializedListener> newValue) {
        var index = AppComponentsLookup.AnyAppInitializedListener;
        var component = (AnyAppInitializedListenerComponent)CreateComponent(index, typeof(AnyAppInitializedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAppInitializedListener() {
        RemoveComponent(AppComponentsLookup.AnyAppInitializedListener);
    }

    /// <summary>
    /// Because the parameter is typed IAnyAppInitializedListener, the compiler picks this overload
    /// for a single subscriber. A List&lt;IAnyAppInitializedListener&gt; argument selects the
    /// overload that installs the list wholesale.
    /// </summary>
    public void AddAnyAppInitializedListener(IAnyAppInitializedListener value) {
        var list = hasAnyAppInitializedListener
            ? anyAppInitializedListener.value
            : new System.Collections.Generic.List<IAnyAppInitializedListener>();
        list.Add(value);
        ReplaceAnyAppInitializedListener(list);
    }

    /// <summary>
    /// Unlike the add helper, this overload does not fall back to a new list, so it depends on
    /// hasAnyAppInitializedListener being true when it is called.
    /// </summary>
    public void RemoveAnyAppInitializedListener(IAnyAppInitializedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyAppInitializedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyAppInitializedListener();
        } else {
            ReplaceAnyAppInitializedListener(list);
        }
    }

    /// <summary>
    /// This is the listener index for AppPaused. Its companion AnyAppPausedRemovedListener index
    /// keeps a separate list.
    /// </summary>
    public AnyAppPausedListenerComponent anyAppPausedListener { get { return (AnyAppPausedListenerComponent)GetComponent(AppComponentsLookup.AnyAppPausedListener); } }
    public bool hasAnyAppPausedListener { get { return HasComponent(AppComponentsLookup.AnyAppPausedListener); } }

    public void AddAnyAppPausedListener(System.Collections.Generic.List<IAnyAppPausedListener> newValue) {
        var index = AppComponentsLookup.AnyAppPausedListener;
        var component = (AnyAppPausedListenerComponent)CreateComponent(index, typeof(AnyAppPausedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// A run of N single-item adds goes through N component objects from CreateComponent, while the
    /// list inside them stays one and the same instance.
    /// </summary>
    public void ReplaceAnyAppPausedListener(System.Collections.Generic.List<IAnyAppPausedListener> newValue) {
        var index = AppComponentsLookup.AnyAppPausedListener;
        var component = (AnyAppPausedListenerComponent)CreateComponent(index, typeof(AnyAppPausedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAppPausedListener() {
        RemoveComponent(AppComponentsLookup.AnyAppPausedListener);
    }

    /// <summary>
    /// The first add on an entity without this index both creates the list and attaches the
    /// component, because ReplaceAnyAppPausedListener adds it when it is absent.
    /// </summary>
    public void AddAnyAppPausedListener(IAnyAppPausedListener value) {
        var list = hasAnyAppPausedListener
            ? anyAppPausedListener.value
            : new System.Collections.Generic.List<IAnyAppPausedListener>();
        list.Add(value);
        ReplaceAnyAppPausedListener(list);
    }

    /// <summary>
    /// removeComponentWhenEmpty is checked before Count. When it is false the Count test is skipped
    /// and the method always ends in Replace, even when the list is now empty.
    /// </summary>
    public void RemoveAnyAppPausedListener(IAnyAppPausedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyAppPausedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyAppPausedListener();
        } else {
            ReplaceAnyAppPausedListener(list);
        }
    }

    /// <summary>
    /// This is the Removed-listener index paired with AppPaused. It is tracked apart from
    /// anyAppPausedListener, so each list must be emptied on its own.
    /// </summary>
    public AnyAppPausedRemovedListenerComponent anyAppPausedRemovedListener { get { return (AnyAppPausedRemovedListenerComponent)GetComponent(AppComponentsLookup.AnyAppPausedRemovedListener); } }
    public bool hasAnyAppPausedRemovedListener { get { return HasComponent(AppComponentsLookup.AnyAppPausedRemovedListener); } }

    /// <summary>
    /// Like the other Add overloads taking a list, this calls AddComponent, so it is meant for the
    /// first installation only.
    /// </summary>
    public void AddAnyAppPausedRemovedListener(System.Collections.Generic.List<IAnyAppPausedRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyAppPausedRemovedListener;
        var component = (AnyAppPausedRemovedListenerComponent)CreateComponent(index, typeof(AnyAppPausedRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyAppPausedRemovedListener(System.Collections.Generic.List<IAnyAppPausedRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyAppPausedRemovedListener;
        var component = (AnyAppPausedRemovedListenerComponent)CreateComponent(index, typeof(AnyAppPausedRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAppPausedRemovedListener() {
        RemoveComponent(AppComponentsLookup.AnyAppPausedRemovedListener);
    }

    /// <summary>
    /// Adding here has no effect on anyAppPausedListener; a subscriber that wants both kinds of
    /// notice is added to both lists.
    /// </summary>
    public void AddAnyAppPausedRemovedListener(IAnyAppPausedRemovedListener value) {
        var list = hasAnyAppPausedRemovedListener
            ? anyAppPausedRemovedListener.value
            : new System.Collections.Generic.List<IAnyAppPausedRemovedListener>();
        list.Add(value);
        ReplaceAnyAppPausedRemovedListener(list);
    }

    /// <summary>
    /// With [P1] stored, removing P1 leaves Count 0, so with the default flag the component is
    /// removed and hasAnyAppPausedRemovedListener becomes false.
    /// </summary>
    public void RemoveAnyAppPausedRemovedListener(IAnyAppPausedRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyAppPausedRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyAppPausedRemovedListener();
        } else {
            ReplaceAnyAppPausedRemovedListener(list);
        }
    }

    /// <summary>
    /// This is the listener index for AsyncLoading. The flag it relates to is isAsyncLoading
    /// further down, which is set and cleared by presence.
    /// </summary>
    public AnyAsyncLoadingListenerComponent anyAsyncLoadingListener { get { return (AnyAsyncLoadingListenerComponent)GetComponent(AppComponentsLookup.AnyAsyncLoadingListener); } }
    public bool hasAnyAsyncLoadingListener { get { return HasComponent(AppComponentsLookup.AnyAsyncLoadingListener); } }

    public void AddAnyAsyncLoadingListener(System.Collections.Generic.List<IAnyAsyncLoadingListener> newValue) {
        var index = AppComponentsLookup.AnyAsyncLoadingListener;
        var component = (AnyAsyncLoadingListenerComponent)CreateComponent(index, typeof(AnyAsyncLoadingListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// ReplaceComponent receives a new object carrying the supplied list. The previous component
    /// object is released by the base Entity and is not touched again here.
    /// </summary>
    public void ReplaceAnyAsyncLoadingListener(System.Collections.Generic.List<IAnyAsyncLoadingListener> newValue) {
        var index = AppComponentsLookup.AnyAsyncLoadingListener;
        var component = (AnyAsyncLoadingListenerComponent)CreateComponent(index, typeof(AnyAsyncLoadingListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAsyncLoadingListener() {
        RemoveComponent(AppComponentsLookup.AnyAsyncLoadingListener);
    }

    /// <summary>
    /// The existing list is reused, so listeners already registered keep their order and the new
    /// one goes at the end.
    /// </summary>
    public void AddAnyAsyncLoadingListener(IAnyAsyncLoadingListener value) {
        var list = hasAnyAsyncLoadingListener
            ? anyAsyncLoadingListener.value
            : new System.Collections.Generic.List<IAnyAsyncLoadingListener>();
        list.Add(value);
        ReplaceAnyAsyncLoadingListener(list);
    }

    /// <summary>
    /// Removing a listener that was never added leaves the list unchanged, but the component is
    /// still replaced, because the method does not check List.Remove's return value.
    /// </summary>
    public void RemoveAnyAsyncLoadingListener(IAnyAsyncLoadingListener value, bool removeComponentWhenEmpty = true) {
        var list = anyAsyncLoadingListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyAsyncLoadingListener();
        } else {
            ReplaceAnyAsyncLoadingListener(list);
        }
    }

    /// <summary>
    /// This is the Removed-listener index for AsyncLoading, kept separate from
    /// anyAsyncLoadingListener.
    /// </summary>
    public AnyAsyncLoadingRemovedListenerComponent anyAsyncLoadingRemovedListener { get { return (AnyAsyncLoadingRemovedListenerComponent)GetComponent(AppComponentsLookup.AnyAsyncLoadingRemovedListener); } }
    public bool hasAnyAsyncLoadingRemovedListener { get { return HasComponent(AppComponentsLookup.AnyAsyncLoadingRemovedListener); } }

    public void AddAnyAsyncLoadingRemovedListener(System.Collections.Generic.List<IAnyAsyncLoadingRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyAsyncLoadingRemovedListener;
        var component = (AnyAsyncLoadingRemovedListenerComponent)CreateComponent(index, typeof(AnyAsyncLoadingRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The list passed in becomes the one that later single-item adds and removes mutate.
    /// </summary>
    public void ReplaceAnyAsyncLoadingRemovedListener(System.Collections.Generic.List<IAnyAsyncLoadingRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyAsyncLoadingRemovedListener;
        var component = (AnyAsyncLoadingRemovedListenerComponent)CreateComponent(index, typeof(AnyAsyncLoadingRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyAsyncLoadingRemovedListener() {
        RemoveComponent(AppComponentsLookup.AnyAsyncLoadingRemovedListener);
    }

    /// <summary>
    /// A new list is created only when the index is empty; afterwards every add extends that one
    /// list.
    /// </summary>
    public void AddAnyAsyncLoadingRemovedListener(IAnyAsyncLoadingRemovedListener value) {
        var list = hasAnyAsyncLoadingRemovedListener
            ? anyAsyncLoadingRemovedListener.value
            : new System.Collections.Generic.List<IAnyAsyncLoadingRemovedListener>();
        list.Add(value);
        ReplaceAnyAsyncLoadingRemovedListener(list);
    }

    /// <summary>
    /// Example with [A, A]: one removal leaves [A] with Count 1, so the component stays. A second
    /// removal empties the list and deletes the component.
    /// </summary>
    public void RemoveAnyAsyncLoadingRemovedListener(IAnyAsyncLoadingRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyAsyncLoadingRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyAsyncLoadingRemovedListener();
        } else {
            ReplaceAnyAsyncLoadingRemovedListener(list);
        }
    }

    /// <summary>
    /// This is the listener list for the ContinueWithGdprConsent index. That index carries a bool
    /// (see AddContinueWithGdprConsent) instead of being a presence flag, and no Removed-listener
    /// counterpart for it exists in this class.
    /// </summary>
    public AnyContinueWithGdprConsentListenerComponent anyContinueWithGdprConsentListener { get { return (AnyContinueWithGdprConsentListenerComponent)GetComponent(AppComponentsLookup.AnyContinueWithGdprConsentListener); } }
    public bool hasAnyContinueWithGdprConsentListener { get { return HasComponent(AppComponentsLookup.AnyContinueWithGdprConsentListener); } }

    public void AddAnyContinueWithGdprConsentListener(System.Collections.Generic.List<IAnyContinueWithGdprConsentListener> newValue) {
        var index = AppComponentsLookup.AnyContinueWithGdprConsentListener;
        var component = (AnyContinueWithGdprConsentListenerComponent)CreateComponent(index, typeof(AnyContinueWithGdprConsentListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// As elsewhere, a new component is swapped in around the supplied list so that the entity
    /// reports the replacement.
    /// </summary>
    public void ReplaceAnyContinueWithGdprConsentListener(System.Collections.Generic.List<IAnyContinueWithGdprConsentListener> newValue) {
        var index = AppComponentsLookup.AnyContinueWithGdprConsentListener;
        var component = (AnyContinueWithGdprConsentListenerComponent)CreateComponent(index, typeof(AnyContinueWithGdprConsentListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyContinueWithGdprConsentListener() {
        RemoveComponent(AppComponentsLookup.AnyContinueWithGdprConsentListener);
    }

    /// <summary>
    /// When no component exists, the new list starts with just this subscriber, and Replace
    /// attaches it.
    /// </summary>
    public void AddAnyContinueWithGdprConsentListener(IAnyContinueWithGdprConsentListener value) {
        var list = hasAnyContinueWithGdprConsentListener
            ? anyContinueWithGdprConsentListener.value
            : new System.Collections.Generic.List<IAnyContinueWithGdprConsentListener>();
        list.Add(value);
        ReplaceAnyContinueWithGdprConsentListener(list);
    }

    /// <summary>
    /// The list is taken from continueWithGdprConsent's listener component, not from the bool
    /// component itself. These are two different indices.
    /// </summary>
    public void RemoveAnyContinueWithGdprConsentListener(IAnyContinueWithGdprConsentListener value, bool removeComponentWhenEmpty = true) {
        var list = anyContinueWithGdprConsentListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyContinueWithGdprConsentListener();
        } else {
            ReplaceAnyContinueWithGdprConsentListener(list);
        }
    }

    /// <summary>
    /// This is the listener index for GameInitialized. It has no Removed-listener counterpart here.
    /// </summary>
    public AnyGameInitializedListenerComponent anyGameInitializedListener { get { return (AnyGameInitializedListenerComponent)GetComponent(AppComponentsLookup.AnyGameInitializedListener); } }
    public bool hasAnyGameInitializedListener { get { return HasComponent(AppComponentsLookup.AnyGameInitializedListener); } }

    public void AddAnyGameInitializedListener(System.Collections.Generic.List<IAnyGameInitializedListener> newValue) {
        var index = AppComponentsLookup.AnyGameInitializedListener;
        var component = (AnyGameInitializedListenerComponent)CreateComponent(index, typeof(AnyGameInitializedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Both branches of the single-item helpers below end in this method, so it is the one place
    /// where listener changes for this index are announced.
    /// </summary>
    public void ReplaceAnyGameInitializedListener(System.Collections.Generic.List<IAnyGameInitializedListener> newValue) {
        var index = AppComponentsLookup.AnyGameInitializedListener;
        var component = (AnyGameInitializedListenerComponent)CreateComponent(index, typeof(AnyGameInitializedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyGameInitializedListener() {
        RemoveComponent(AppComponentsLookup.AnyGameInitializedListener);
    }

    /// <summary>
    /// Example: with no component, adding G1 creates [G1]; adding G1 again gives [G1, G1], because
    /// List.Add does not test for duplicates.
    /// </summary>
    public void AddAnyGameInitializedListener(IAnyGameInitializedListener value) {
        var list = hasAnyGameInitializedListener
            ? anyGameInitializedListener.value
            : new System.Collections.Generic.List<IAnyGameInitializedListener>();
        list.Add(value);
        ReplaceAnyGameInitializedListener(list);
    }

    /// <summary>
    /// The optional flag lets a caller keep the component while temporarily holding no subscribers,
    /// so a later add reuses the empty list instead of creating a new one.
    /// </summary>
    public void RemoveAnyGameInitializedListener(IAnyGameInitializedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyGameInitializedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyGameInitializedListener();
        } else {
            ReplaceAnyGameInitializedListener(list);
        }
    }

    /// <summary>
    /// These are observers of the Localization index. The component they relate to stores its
    /// payload in a lower-case value field (see AddLocalization), while most value components here
    /// use Value.
    /// </summary>
    public AnyLocalizationListenerComponent anyLocalizationListener { get { return (AnyLocalizationListenerComponent)GetComponent(AppComponentsLookup.AnyLocalizationListener); } }
    public bool hasAnyLocalizationListener { get { return HasComponent(AppComponentsLookup.AnyLocalizationListener); } }

    public void AddAnyLocalizationListener(System.Collections.Generic.List<IAnyLocalizationListener> newValue) {
        var index = AppComponentsLookup.AnyLocalizationListener;
        var component = (AnyLocalizationListenerComponent)CreateComponent(index, typeof(AnyLocalizationListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The new component keeps a reference to the given list; no copy is made here.
    /// </summary>
    public void ReplaceAnyLocalizationListener(System.Collections.Generic.List<IAnyLocalizationListener> newValue) {
        var index = AppComponentsLookup.AnyLocalizationListener;
        var component = (AnyLocalizationListenerComponent)CreateComponent(index, typeof(AnyLocalizationListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyLocalizationListener() {
        RemoveComponent(AppComponentsLookup.AnyLocalizationListener);
    }

    /// <summary>
    /// After this call, anyLocalizationListener.value contains the new subscriber as its last
    /// element.
    /// </summary>
    public void AddAnyLocalizationListener(IAnyLocalizationListener value) {
        var list = hasAnyLocalizationListener
            ? anyLocalizationListener.value
            : new System.Collections.Generic.List<IAnyLocalizationListener>();
        list.Add(value);
        ReplaceAnyLocalizationListener(list);
    }

    /// <summary>
    /// Calling this on an entity whose listener component was already removed reads a missing
    /// component, so the empty-list removal in an earlier call ends the valid use of this method.
    /// </summary>
    public void RemoveAnyLocalizationListener(IAnyLocalizationListener value, bool removeComponentWhenEmpty = true) {
        var list = anyLocalizationListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyLocalizationListener();
        } else {
            ReplaceAnyLocalizationListener(list);
        }
    }

    /// <summary>
    /// This is the listener index for Progress. The float it relates to is stored by AddProgress
    /// and ReplaceProgress further down.
    /// </summary>
    public AnyProgressListenerComponent anyProgressListener { get { return (AnyProgressListenerComponent)GetComponent(AppComponentsLookup.AnyProgressListener); } }
    public bool hasAnyProgressListener { get { return HasComponent(AppComponentsLookup.AnyProgressListener); } }

    public void AddAnyProgressListener(System.Collections.Generic.List<IAnyProgressListener> newValue) {
        var index = AppComponentsLookup.AnyProgressListener;
        var component = (AnyProgressListenerComponent)CreateComponent(index, typeof(AnyProgressListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace is what signals a change here, so adding or removing subscribers through the helpers
    /// below always results in one ReplaceComponent or RemoveComponent call.
    /// </summary>
    public void ReplaceAnyProgressListener(System.Collections.Generic.List<IAnyProgressListener> newValue) {
        var index = AppComponentsLookup.AnyProgressListener;
        var component = (AnyProgressListenerComponent)CreateComponent(index, typeof(AnyProgressListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyProgressListener() {
        RemoveComponent(AppComponentsLookup.AnyProgressListener);
    }

    /// <summary>
    /// The same pattern as the other listeners applies: reuse the attached list if there is one,
    /// append, then resubmit.
    /// </summary>
    public void AddAnyProgressListener(IAnyProgressListener value) {
        var list = hasAnyProgressListener
            ? anyProgressListener.value
            : new System.Collections.Generic.List<IAnyProgressListener>();
        list.Add(value);
        ReplaceAnyProgressListener(list);
    }

    /// <summary>
    /// Example with [P] and removeComponentWhenEmpty false: P is removed, Count is 0, but the flag
    /// short-circuits the test, so the empty list is resubmitted and the component stays.
    /// </summary>
    public void RemoveAnyProgressListener(IAnyProgressListener value, bool removeComponentWhenEmpty = true) {
        var list = anyProgressListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyProgressListener();
        } else {
            ReplaceAnyProgressListener(list);
        }
    }

    /// <summary>
    /// This is the listener index for RewardedVideoAvailable, paired with a separate
    /// Removed-listener index below.
    /// </summary>
    public AnyRewardedVideoAvailableListenerComponent anyRewardedVideoAvailableListener { get { return (AnyRewardedVideoAvailableListenerComponent)GetComponent(AppComponentsLookup.AnyRewardedVideoAvailableListener); } }
    public bool hasAnyRewardedVideoAvailableListener { get { return HasComponent(AppComponentsLookup.AnyRewardedVideoAvailableListener); } }

    public void AddAnyRewardedVideoAvailableListener(System.Collections.Generic.List<IAnyRewardedVideoAvailableListener> newValue) {
        var index = AppComponentsLookup.AnyRewardedVideoAvailableListener;
        var component = (AnyRewardedVideoAvailableListenerComponent)CreateComponent(index, typeof(AnyRewardedVideoAvailableListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The same list object can be passed back repeatedly; each call still produces a new component
    /// and a change event.
    /// </summary>
    public void ReplaceAnyRewardedVideoAvailableListener(System.Collections.Generic.List<IAnyRewardedVideoAvailableListener> newValue) {
        var index = AppComponentsLookup.AnyRewardedVideoAvailableListener;
        var component = (AnyRewardedVideoAvailableListenerComponent)CreateComponent(index, typeof(AnyRewardedVideoAvailableListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyRewardedVideoAvailableListener() {
        RemoveComponent(AppComponentsLookup.AnyRewardedVideoAvailableListener);
    }

    /// <summary>
    /// This adds to the availability list only; listeners for removal of availability are kept in
    /// anyRewardedVideoAvailableRemovedListener.
    /// </summary>
    public void AddAnyRewardedVideoAvailableListener(IAnyRewardedVideoAvailableListener value) {
        var list = hasAnyRewardedVideoAvailableListener
            ? anyRewardedVideoAvailableListener.value
            : new System.Collections.Generic.List<IAnyRewardedVideoAvailableListener>();
        list.Add(value);
        ReplaceAnyRewardedVideoAvailableListener(list);
    }

    /// <summary>
    /// The list is mutated before the decision between Remove and Replace is made, so the
    /// subscriber is gone from the list object whichever branch runs.
    /// </summary>
    public void RemoveAnyRewardedVideoAvailableListener(IAnyRewardedVideoAvailableListener value, bool removeComponentWhenEmpty = true) {
        var list = anyRewardedVideoAvailableListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyRewardedVideoAvailableListener();
        } else {
            ReplaceAnyRewardedVideoAvailableListener(list);
        }
    }

    /// <summary>
    /// This is the Removed-listener index for RewardedVideoAvailable. Its list is independent of
    /// anyRewardedVideoAvailableListener.
    /// </summary>
    public AnyRewardedVideoAvailableRemovedListenerComponent anyRewardedVideoAvailableRemovedListener { get { return (AnyRewardedVideoAvailableRemovedListenerComponent)GetComponent(AppComponentsLookup.AnyRewardedVideoAvailableRemovedListener); } }
    public bool hasAnyRewardedVideoAvailableRemovedListener { get { return HasComponent(AppComponentsLookup.AnyRewardedVideoAvailableRemovedListener); } }

    public void AddAnyRewardedVideoAvailableRemovedListener(System.Collections.Generic.List<IAnyRewardedVideoAvailableRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyRewardedVideoAvailableRemovedListener;
        var component = (AnyRewardedVideoAvailableRemovedListenerComponent)CreateComponent(index, typeof(AnyRewardedVideoAvailableRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyRewardedVideoAvailableRemovedListener(System.Collections.Generic.List<IAnyRewardedVideoAvailableRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyRewardedVideoAvailableRemovedListener;
        var component = (AnyRewardedVideoAvailableRemovedListenerComponent)CreateComponent(index, typeof(AnyRewardedVideoAvailableRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyRewardedVideoAvailableRemovedListener() {
        RemoveComponent(AppComponentsLookup.AnyRewardedVideoAvailableRemovedListener);
    }

    /// <summary>
    /// The first call on an entity creates and attaches the list; later calls append to it.
    /// </summary>
    public void AddAnyRewardedVideoAvailableRemovedListener(IAnyRewardedVideoAvailableRemovedListener value) {
        var list = hasAnyRewardedVideoAvailableRemovedListener
            ? anyRewardedVideoAvailableRemovedListener.value
            : new System.Collections.Generic.List<IAnyRewardedVideoAvailableRemovedListener>();
        list.Add(value);
        ReplaceAnyRewardedVideoAvailableRemovedListener(list);
    }

    /// <summary>
    /// When the last subscriber is removed with the default flag, the component goes away and
    /// hasAnyRewardedVideoAvailableRemovedListener reports false.
    /// </summary>
    public void RemoveAnyRewardedVideoAvailableRemovedListener(IAnyRewardedVideoAvailableRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyRewardedVideoAvailableRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyRewardedVideoAvailableRemovedListener();
        } else {
            ReplaceAnyRewardedVideoAvailableRemovedListener(list);
        }
    }

    /// <summary>
    /// This is the listener index for SafeArea. The four inset values it relates to are set by
    /// AddSafeArea and ReplaceSafeArea.
    /// </summary>
    public AnySafeAreaListenerComponent anySafeAreaListener { get { return (AnySafeAreaListenerComponent)GetComponent(AppComponentsLookup.AnySafeAreaListener); } }
    public bool hasAnySafeAreaListener { get { return HasComponent(AppComponentsLookup.AnySafeAreaListener); } }

    public void AddAnySafeAreaListener(System.Collections.Generic.List<IAnySafeAreaListener> newValue) {
        var index = AppComponentsLookup.AnySafeAreaListener;
        var component = (AnySafeAreaListenerComponent)CreateComponent(index, typeof(AnySafeAreaListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The replacement component holds exactly the list passed in; listeners from a previous list
    /// are not carried over unless they are in it.
    /// </summary>
    public void ReplaceAnySafeAreaListener(System.Collections.Generic.List<IAnySafeAreaListener> newValue) {
        var index = AppComponentsLookup.AnySafeAreaListener;
        var component = (AnySafeAreaListenerComponent)CreateComponent(index, typeof(AnySafeAreaListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnySafeAreaListener() {
        RemoveComponent(AppComponentsLookup.AnySafeAreaListener);
    }

    /// <summary>
    /// Duplicates are allowed, so a view that registers twice is stored twice and needs two
    /// removals before it is gone entirely.
    /// </summary>
    public void AddAnySafeAreaListener(IAnySafeAreaListener value) {
        var list = hasAnySafeAreaListener
            ? anySafeAreaListener.value
            : new System.Collections.Generic.List<IAnySafeAreaListener>();
        list.Add(value);
        ReplaceAnySafeAreaListener(list);
    }

    /// <summary>
    /// This overload relies on the component existing; an entity that never had a SafeArea listener
    /// cannot use it.
    /// </summary>
    public void RemoveAnySafeAreaListener(IAnySafeAreaListener value, bool removeComponentWhenEmpty = true) {
        var list = anySafeAreaListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnySafeAreaListener();
        } else {
            ReplaceAnySafeAreaListener(list);
        }
    }

    /// <summary>
    /// This is the listener index for ShowingAd, paired with a separate Removed-listener index.
    /// </summary>
    public AnyShowingAdListenerComponent anyShowingAdListener { get { return (AnyShowingAdListenerComponent)GetComponent(AppComponentsLookup.AnyShowingAdListener); } }
    public bool hasAnyShowingAdListener { get { return HasComponent(AppComponentsLookup.AnyShowingAdListener); } }

    public void AddAnyShowingAdListener(System.Collections.Generic.List<IAnyShowingAdListener> newValue) {
        var index = AppComponentsLookup.AnyShowingAdListener;
        var component = (AnyShowingAdListenerComponent)CreateComponent(index, typeof(AnyShowingAdListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Used by both single-item helpers below, so every subscriber change on this index ends in a
    /// component replacement unless the list empties.
    /// </summary>
    public void ReplaceAnyShowingAdListener(System.Collections.Generic.List<IAnyShowingAdListener> newValue) {
        var index = AppComponentsLookup.AnyShowingAdListener;
        var component = (AnyShowingAdListenerComponent)CreateComponent(index, typeof(AnyShowingAdListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyShowingAdListener() {
        RemoveComponent(AppComponentsLookup.AnyShowingAdListener);
    }

    /// <summary>
    /// If anyShowingAdListener exists, its list grows in place, so the old and new component
    /// objects share that list after this call.
    /// </summary>
    public void AddAnyShowingAdListener(IAnyShowingAdListener value) {
        var list = hasAnyShowingAdListener
            ? anyShowingAdListener.value
            : new System.Collections.Generic.List<IAnyShowingAdListener>();
        list.Add(value);
        ReplaceAnyShowingAdListener(list);
    }

    /// <summary>
    /// Example: [X, Y] minus Z leaves [X, Y] unchanged, because List.Remove finds nothing, yet
    /// ReplaceAnyShowingAdListener still runs.
    /// </summary>
    public void RemoveAnyShowingAdListener(IAnyShowingAdListener value, bool removeComponentWhenEmpty = true) {
        var list = anyShowingAdListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyShowingAdListener();
        } else {
            ReplaceAnyShowingAdListener(list);
        }
    }

    /// <summary>
    /// This is the Removed-listener index for ShowingAd, tracked apart from anyShowingAdListener.
    /// </summary>
    public AnyShowingAdRemovedListenerComponent anyShowingAdRemovedListener { get { return (AnyShowingAdRemovedListenerComponent)GetComponent(AppComponentsLookup.AnyShowingAdRemovedListener); } }
    public bool hasAnyShowingAdRemovedListener { get { return HasComponent(AppComponentsLookup.AnyShowingAdRemovedListener); } }

    public void AddAnyShowingAdRemovedListener(System.Collections.Generic.List<IAnyShowingAdRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyShowingAdRemovedListener;
        var component = (AnyShowingAdRemovedListenerComponent)CreateComponent(index, typeof(AnyShowingAdRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Swaps in a new component object around the given list, so the base Entity sees a replacement
    /// at this index.
    /// </summary>
    public void ReplaceAnyShowingAdRemovedListener(System.Collections.Generic.List<IAnyShowingAdRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyShowingAdRemovedListener;
        var component = (AnyShowingAdRemovedListenerComponent)CreateComponent(index, typeof(AnyShowingAdRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyShowingAdRemovedListener() {
        RemoveComponent(AppComponentsLookup.AnyShowingAdRemovedListener);
    }

    /// <summary>
    /// A new list is created only when the index is empty, which is also when ReplaceComponent
    /// performs an add instead of a replace.
    /// </summary>
    public void AddAnyShowingAdRemovedListener(IAnyShowingAdRemovedListener value) {
        var list = hasAnyShowingAdRemovedListener
            ? anyShowingAdRemovedListener.value
            : new System.Collections.Generic.List<IAnyShowingAdRemovedListener>();
        list.Add(value);
        ReplaceAnyShowingAdRemovedListener(list);
    }

    /// <summary>
    /// The removal flag defaults to true, so emptying the list removes the component unless a
    /// caller opts out.
    /// </summary>
    public void RemoveAnyShowingAdRemovedListener(IAnyShowingAdRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyShowingAdRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyShowingAdRemovedListener();
        } else {
            ReplaceAnyShowingAdRemovedListener(list);
        }
    }

    /// <summary>
    /// This is the listener index for VibrationEnabled, with a separate Removed-listener index
    /// after it.
    /// </summary>
    public AnyVibrationEnabledListenerComponent anyVibrationEnabledListener { get { return (AnyVibrationEnabledListenerComponent)GetComponent(AppComponentsLookup.AnyVibrationEnabledListener); } }
    public bool hasAnyVibrationEnabledListener { get { return HasComponent(AppComponentsLookup.AnyVibrationEnabledListener); } }

    public void AddAnyVibrationEnabledListener(System.Collections.Generic.List<IAnyVibrationEnabledListener> newValue) {
        var index = AppComponentsLookup.AnyVibrationEnabledListener;
        var component = (AnyVibrationEnabledListenerComponent)CreateComponent(index, typeof(AnyVibrationEnabledListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// The component from CreateComponent may be a recycled one, and assigning value overwrites
    /// whatever list it held before.
    /// </summary>
    public void ReplaceAnyVibrationEnabledListener(System.Collections.Generic.List<IAnyVibrationEnabledListener> newValue) {
        var index = AppComponentsLookup.AnyVibrationEnabledListener;
        var component = (AnyVibrationEnabledListenerComponent)CreateComponent(index, typeof(AnyVibrationEnabledListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyVibrationEnabledListener() {
        RemoveComponent(AppComponentsLookup.AnyVibrationEnabledListener);
    }

    /// <summary>
    /// Adds to the list that reports vibration being enabled; subscribers for its removal go in the
    /// next index.
    /// </summary>
    public void AddAnyVibrationEnabledListener(IAnyVibrationEnabledListener value) {
        var list = hasAnyVibrationEnabledListener
            ? anyVibrationEnabledListener.value
            : new System.Collections.Generic.List<IAnyVibrationEnabledListener>();
        list.Add(value);
        ReplaceAnyVibrationEnabledListener(list);
    }

    /// <summary>
    /// The list is read without a presence check, so the component must exist; on an entity that
    /// never had one this path cannot run.
    /// </summary>
    public void RemoveAnyVibrationEnabledListener(IAnyVibrationEnabledListener value, bool removeComponentWhenEmpty = true) {
        var list = anyVibrationEnabledListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyVibrationEnabledListener();
        } else {
            ReplaceAnyVibrationEnabledListener(list);
        }
    }

    /// <summary>
    /// This is the Removed-listener index for VibrationEnabled, the last of the paired listener
    /// sets in this class.
    /// </summary>
    public AnyVibrationEnabledRemovedListenerComponent anyVibrationEnabledRemovedListener { get { return (AnyVibrationEnabledRemovedListenerComponent)GetComponent(AppComponentsLookup.AnyVibrationEnabledRemovedListener); } }
    public bool hasAnyVibrationEnabledRemovedListener { get { return HasComponent(AppComponentsLookup.AnyVibrationEnabledRemovedListener); } }

    public void AddAnyVibrationEnabledRemovedListener(System.Collections.Generic.List<IAnyVibrationEnabledRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyVibrationEnabledRemovedListener;
        var component = (AnyVibrationEnabledRemovedListenerComponent)CreateComponent(index, typeof(AnyVibrationEnabledRemovedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAnyVibrationEnabledRemovedListener(System.Collections.Generic.List<IAnyVibrationEnabledRemovedListener> newValue) {
        var index = AppComponentsLookup.AnyVibrationEnabledRemovedListener;
        var component = (AnyVibrationEnabledRemovedListenerComponent)CreateComponent(index, typeof(AnyVibrationEnabledRemovedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAnyVibrationEnabledRemovedListener() {
        RemoveComponent(AppComponentsLookup.AnyVibrationEnabledRemovedListener);
    }

    /// <summary>
    /// As with the other helpers, the attached list is reused when present and otherwise a new one
    /// is created.
    /// </summary>
    public void AddAnyVibrationEnabledRemovedListener(IAnyVibrationEnabledRemovedListener value) {
        var list = hasAnyVibrationEnabledRemovedListener
            ? anyVibrationEnabledRemovedListener.value
            : new System.Collections.Generic.List<IAnyVibrationEnabledRemovedListener>();
        list.Add(value);
        ReplaceAnyVibrationEnabledRemovedListener(list);
    }

    /// <summary>
    /// Emptying this list with the default flag removes the component; anyVibrationEnabledListener
    /// is unaffected.
    /// </summary>
    public void RemoveAnyVibrationEnabledRemovedListener(IAnyVibrationEnabledRemovedListener value, bool removeComponentWhenEmpty = true) {
        var list = anyVibrationEnabledRemovedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAnyVibrationEnabledRemovedListener();
        } else {
            ReplaceAnyVibrationEnabledRemovedListener(list);
        }
    }

    /// <summary>
    /// This index is named without the Any prefix but uses the same list-in-a-component storage and
    /// helper behaviour as the listeners above.
    /// </summary>
    public AppDestroyedListenerComponent appDestroyedListener { get { return (AppDestroyedListenerComponent)GetComponent(AppComponentsLookup.AppDestroyedListener); } }
    public bool hasAppDestroyedListener { get { return HasComponent(AppComponentsLookup.AppDestroyedListener); } }

    public void AddAppDestroyedListener(System.Collections.Generic.List<IAppDestroyedListener> newValue) {
        var index = AppComponentsLookup.AppDestroyedListener;
        var component = (AppDestroyedListenerComponent)CreateComponent(index, typeof(AppDestroyedListenerComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with a new list discards the previous subscriber set for this entity's
    /// AppDestroyedListener index.
    /// </summary>
    public void ReplaceAppDestroyedListener(System.Collections.Generic.List<IAppDestroyedListener> newValue) {
        var index = AppComponentsLookup.AppDestroyedListener;
        var component = (AppDestroyedListenerComponent)CreateComponent(index, typeof(AppDestroyedListenerComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAppDestroyedListener() {
        RemoveComponent(AppComponentsLookup.AppDestroyedListener);
    }

    /// <summary>
    /// The attached list is extended in place, or a new one is created and attached through Replace
    /// when none exists.
    /// </summary>
    public void AddAppDestroyedListener(IAppDestroyedListener value) {
        var list = hasAppDestroyedListener
            ? appDestroyedListener.value
            : new System.Collections.Generic.List<IAppDestroyedListener>();
        list.Add(value);
        ReplaceAppDestroyedListener(list);
    }

    /// <summary>
    /// Removes the first matching subscriber and deletes the component once the list is empty,
    /// unless removeComponentWhenEmpty is false.
    /// </summary>
    public void RemoveAppDestroyedListener(IAppDestroyedListener value, bool removeComponentWhenEmpty = true) {
        var list = appDestroyedListener.value;
        list.Remove(value);
        if (removeComponentWhenEmpty && list.Count == 0) {
            RemoveAppDestroyedListener();
        } else {
            ReplaceAppDestroyedListener(list);
        }
    }

    /// <summary>
    /// This is a presence flag for AppInitialized. Because the setter compares against the getter,
    /// a repeated true leaves the same component object in place and causes no add.
    /// </summary>
    public bool isAppInitialized {
        get { return HasComponent(AppComponentsLookup.AppInitialized); }
        set {
            if (value != isAppInitialized) {
                var index = AppComponentsLookup.AppInitialized;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : appInitializedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Pausing and resuming alternate between add and remove. True pops a pooled object or uses
    /// appPausedComponent, and false releases the current one, so repeated toggles cycle objects
    /// through the pool for this index.
    /// </summary>
    public bool isAppPaused {
        get { return HasComponent(AppComponentsLookup.AppPaused); }
        set {
            if (value != isAppPaused) {
                var index = AppComponentsLookup.AppPaused;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : appPausedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// This is a presence flag for AppRated. Clearing it with false removes the component; the
    /// class keeps no other record that it was set.
    /// </summary>
    public bool isAppRated {
        get { return HasComponent(AppComponentsLookup.AppRated); }
        set {
            if (value != isAppRated) {
                var index = AppComponentsLookup.AppRated;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : appRatedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds an Entitas.Systems reference on the entity. This class only stores and returns the
    /// reference and never runs or tears down those systems.
    /// </summary>
    public AppSystemsAfterEventsBarrierComponent appSystemsAfterEventsBarrier { get { return (AppSystemsAfterEventsBarrierComponent)GetComponent(AppComponentsLookup.AppSystemsAfterEventsBarrier); } }
    public bool hasAppSystemsAfterEventsBarrier { get { return HasComponent(AppComponentsLookup.AppSystemsAfterEventsBarrier); } }

    /// <summary>
    /// The payload field is Value with a capital V, unlike the value field the listener components
    /// use.
    /// </summary>
    public void AddAppSystemsAfterEventsBarrier(Entitas.Systems newValue) {
        var index = AppComponentsLookup.AppSystemsAfterEventsBarrier;
        var component = (AppSystemsAfterEventsBarrierComponent)CreateComponent(index, typeof(AppSystemsAfterEventsBarrierComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceAppSystemsAfterEventsBarrier(Entitas.Systems newValue) {
        var index = AppComponentsLookup.AppSystemsAfterEventsBarrier;
        var component = (AppSystemsAfterEventsBarrierComponent)CreateComponent(index, typeof(AppSystemsAfterEventsBarrierComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAppSystemsAfterEventsBarrier() {
        RemoveComponent(AppComponentsLookup.AppSystemsAfterEventsBarrier);
    }

    /// <summary>
    /// Like appSystemsAfterEventsBarrier, this holds an Entitas.Systems reference, under the
    /// separate AppSystemsViewBarrier index.
    /// </summary>
    public AppSystemsViewBarrierComponent appSystemsViewBarrier { get { return (AppSystemsViewBarrierComponent)GetComponent(AppComponentsLookup.AppSystemsViewBarrier); } }
    public bool hasAppSystemsViewBarrier { get { return HasComponent(AppComponentsLookup.AppSystemsViewBarrier); } }

    public void AddAppSystemsViewBarrier(Entitas.Systems newValue) {
        var index = AppComponentsLookup.AppSystemsViewBarrier;
        var component = (AppSystemsViewBarrierComponent)CreateComponent(index, typeof(AppSystemsViewBarrierComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replace swaps in a new component with the given Systems; the previous Systems object is no
    /// longer referenced by this entity after the call.
    /// </summary>
    public void ReplaceAppSystemsViewBarrier(Entitas.Systems newValue) {
        var index = AppComponentsLookup.AppSystemsViewBarrier;
        var component = (AppSystemsViewBarrierComponent)CreateComponent(index, typeof(AppSystemsViewBarrierComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAppSystemsViewBarrier() {
        RemoveComponent(AppComponentsLookup.AppSystemsViewBarrier);
    }

    /// <summary>
    /// This is a presence flag for AsyncLoading. Observers registered in anyAsyncLoadingListener
    /// and anyAsyncLoadingRemovedListener relate to this index.
    /// </summary>
    public bool isAsyncLoading {
        get { return HasComponent(AppComponentsLookup.AsyncLoading); }
        set {
            if (value != isAsyncLoading) {
                var index = AppComponentsLookup.AsyncLoading;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : asyncLoadingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Stores a UnityEngine.AsyncOperation reference. Nothing in this class polls it or reads its
    /// progress.
    /// </summary>
    public AsyncOperationComponent asyncOperation { get { return (AsyncOperationComponent)GetComponent(AppComponentsLookup.AsyncOperation); } }
    public bool hasAsyncOperation { get { return HasComponent(AppComponentsLookup.AsyncOperation); } }

    public void AddAsyncOperation(UnityEngine.AsyncOperation newValue) {
        var index = AppComponentsLookup.AsyncOperation;
        var component = (AsyncOperationComponent)CreateComponent(index, typeof(AsyncOperationComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Replacing with the same AsyncOperation object still swaps in a new component, so a change is
    /// reported even when the reference is unchanged.
    /// </summary>
    public void ReplaceAsyncOperation(UnityEngine.AsyncOperation newValue) {
        var index = AppComponentsLookup.AsyncOperation;
        var component = (AsyncOperationComponent)CreateComponent(index, typeof(AsyncOperationComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveAsyncOperation() {
        RemoveComponent(AppComponentsLookup.AsyncOperation);
    }

    /// <summary>
    /// This holds a bool payload instead of being a presence flag. Having the component with Value
    /// false differs from not having it at all, so readers check hasContinueWithGdprConsent before
    /// reading Value.
    /// </summary>
    public ContinueWithGdprConsentComponent continueWithGdprConsent { get { return (ContinueWithGdprConsentComponent)GetComponent(AppComponentsLookup.ContinueWithGdprConsent); } }
    public bool hasContinueWithGdprConsent { get { return HasComponent(AppComponentsLookup.ContinueWithGdprConsent); } }

    public void AddContinueWithGdprConsent(bool newValue) {
        var index = AppComponentsLookup.ContinueWithGdprConsent;
        var component = (ContinueWithGdprConsentComponent)CreateComponent(index, typeof(ContinueWithGdprConsentComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Passing the current bool again still produces a replacement, because no comparison is made
    /// before ReplaceComponent.
    /// </summary>
    public void ReplaceContinueWithGdprConsent(bool newValue) {
        var index = AppComponentsLookup.ContinueWithGdprConsent;
        var component = (ContinueWithGdprConsentComponent)CreateComponent(index, typeof(ContinueWithGdprConsentComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveContinueWithGdprConsent() {
        RemoveComponent(AppComponentsLookup.ContinueWithGdprConsent);
    }

    /// <summary>
    /// This marker is read from the presence of the Destroyed index. Setting it only adds or
    /// removes that one component and leaves every other component on the entity in place.
    /// </summary>
    public bool isDestroyed {
        get { return HasComponent(AppComponentsLookup.Destroyed); }
        set {
            if (value != isDestroyed) {
                var index = AppComponentsLookup.Destroyed;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : destroyedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a Firebase.Messaging.FirebaseMessage reference as passed in; none of its fields are
    /// read here.
    /// </summary>
    public FirebaseMessagingMessageComponent firebaseMessagingMessage { get { return (FirebaseMessagingMessageComponent)GetComponent(AppComponentsLookup.FirebaseMessagingMessage); } }
    public bool hasFirebaseMessagingMessage { get { return HasComponent(AppComponentsLookup.FirebaseMessagingMessage); } }

    public void AddFirebaseMessagingMessage(Firebase.Messaging.FirebaseMessage newValue) {
        var index = AppComponentsLookup.FirebaseMessagingMessage;
        var component = (FirebaseMessagingMessageComponent)CreateComponent(index, typeof(FirebaseMessagingMessageComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceFirebaseMessagingMessage(Firebase.Messaging.FirebaseMessage newValue) {
        var index = AppComponentsLookup.FirebaseMessagingMessage;
        var component = (FirebaseMessagingMessageComponent)CreateComponent(index, typeof(FirebaseMessagingMessageComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFirebaseMessagingMessage() {
        RemoveComponent(AppComponentsLookup.FirebaseMessagingMessage);
    }

    /// <summary>
    /// Null and empty strings are stored as given. hasFirebaseMessagingToken reports whether the
    /// component is present, not whether the string has content.
    /// </summary>
    public FirebaseMessagingTokenComponent firebaseMessagingToken { get { return (FirebaseMessagingTokenComponent)GetComponent(AppComponentsLookup.FirebaseMessagingToken); } }
    public bool hasFirebaseMessagingToken { get { return HasComponent(AppComponentsLookup.FirebaseMessagingToken); } }

    public void AddFirebaseMessagingToken(string newValue) {
        var index = AppComponentsLookup.FirebaseMessagingToken;
        var component = (FirebaseMessagingTokenComponent)CreateComponent(index, typeof(FirebaseMessagingTokenComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceFirebaseMessagingToken(string newValue) {
        var index = AppComponentsLookup.FirebaseMessagingToken;
        var component = (FirebaseMessagingTokenComponent)CreateComponent(index, typeof(FirebaseMessagingTokenComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveFirebaseMessagingToken() {
        RemoveComponent(AppComponentsLookup.FirebaseMessagingToken);
    }

    /// <summary>
    /// This is a presence flag for GameInitialized, with the same guard and pool-or-static choice
    /// as the other markers.
    /// </summary>
    public bool isGameInitialized {
        get { return HasComponent(AppComponentsLookup.GameInitialized); }
        set {
            if (value != isGameInitialized) {
                var index = AppComponentsLookup.GameInitialized;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : gameInitializedComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds a GdprConsent value under the Gdpr index. This index is separate from both the
    /// isUserAffectedByGdpr flag and continueWithGdprConsent.
    /// </summary>
    public GdprComponent gdpr { get { return (GdprComponent)GetComponent(AppComponentsLookup.Gdpr); } }
    public bool hasGdpr { get { return HasComponent(AppComponentsLookup.Gdpr); } }

    public void AddGdpr(GdprConsent newValue) {
        var index = AppComponentsLookup.Gdpr;
        var component = (GdprComponent)CreateComponent(index, typeof(GdprComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceGdpr(GdprConsent newValue) {
        var index = AppComponentsLookup.Gdpr;
        var component = (GdprComponent)CreateComponent(index, typeof(GdprComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveGdpr() {
        RemoveComponent(AppComponentsLookup.Gdpr);
    }

    /// <summary>
    /// A count changes only through Replace. For example, to go from 3 to 4, read
    /// interstitialsSeen.Value and call ReplaceInterstitialsSeen(4); writing 4 into Value directly
    /// would change the number without the entity reporting a replacement.
    /// </summary>
    public InterstitialsSeenComponent interstitialsSeen { get { return (InterstitialsSeenComponent)GetComponent(AppComponentsLookup.InterstitialsSeen); } }
    public bool hasInterstitialsSeen { get { return HasComponent(AppComponentsLookup.InterstitialsSeen); } }

    public void AddInterstitialsSeen(int newValue) {
        var index = AppComponentsLookup.InterstitialsSeen;
        var component = (InterstitialsSeenComponent)CreateComponent(index, typeof(InterstitialsSeenComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// This works before any count exists, because ReplaceComponent adds the component when the
    /// index is empty. No limit is applied to the int.
    /// </summary>
    public void ReplaceInterstitialsSeen(int newValue) {
        var index = AppComponentsLookup.InterstitialsSeen;
        var component = (InterstitialsSeenComponent)CreateComponent(index, typeof(InterstitialsSeenComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveInterstitialsSeen() {
        RemoveComponent(AppComponentsLookup.InterstitialsSeen);
    }

    /// <summary>
    /// Holds a language string as given; no format or validity check is made here.
    /// </summary>
    public LanguageComponent language { get { return (LanguageComponent)GetComponent(AppComponentsLookup.Language); } }
    public bool hasLanguage { get { return HasComponent(AppComponentsLookup.Language); } }

    public void AddLanguage(string newValue) {
        var index = AppComponentsLookup.Language;
        var component = (LanguageComponent)CreateComponent(index, typeof(LanguageComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLanguage(string newValue) {
        var index = AppComponentsLookup.Language;
        var component = (LanguageComponent)CreateComponent(index, typeof(LanguageComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLanguage() {
        RemoveComponent(AppComponentsLookup.Language);
    }

    /// <summary>
    /// The DateTime is stored as passed, including its Kind, so any comparison against it must use
    /// the same Kind to be meaningful.
    /// </summary>
    public LastInterstitialComponent lastInterstitial { get { return (LastInterstitialComponent)GetComponent(AppComponentsLookup.LastInterstitial); } }
    public bool hasLastInterstitial { get { return HasComponent(AppComponentsLookup.LastInterstitial); } }

    public void AddLastInterstitial(System.DateTime newValue) {
        var index = AppComponentsLookup.LastInterstitial;
        var component = (LastInterstitialComponent)CreateComponent(index, typeof(LastInterstitialComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLastInterstitial(System.DateTime newValue) {
        var index = AppComponentsLookup.LastInterstitial;
        var component = (LastInterstitialComponent)CreateComponent(index, typeof(LastInterstitialComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLastInterstitial() {
        RemoveComponent(AppComponentsLookup.LastInterstitial);
    }

    /// <summary>
    /// The Localization payload is held in the lower-case value field of LocalizationComponent.
    /// </summary>
    public LocalizationComponent localization { get { return (LocalizationComponent)GetComponent(AppComponentsLookup.Localization); } }
    public bool hasLocalization { get { return HasComponent(AppComponentsLookup.Localization); } }

    public void AddLocalization(Localization newValue) {
        var index = AppComponentsLookup.Localization;
        var component = (LocalizationComponent)CreateComponent(index, typeof(LocalizationComponent));
        component.value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceLocalization(Localization newValue) {
        var index = AppComponentsLookup.Localization;
        var component = (LocalizationComponent)CreateComponent(index, typeof(LocalizationComponent));
        component.value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveLocalization() {
        RemoveComponent(AppComponentsLookup.Localization);
    }

    /// <summary>
    /// Holds a MainCameraView reference; the entity keeps it but does not use it.
    /// </summary>
    public MainCameraComponent mainCamera { get { return (MainCameraComponent)GetComponent(AppComponentsLookup.MainCamera); } }
    public bool hasMainCamera { get { return HasComponent(AppComponentsLookup.MainCamera); } }

    public void AddMainCamera(MainCameraView newValue) {
        var index = AppComponentsLookup.MainCamera;
        var component = (MainCameraComponent)CreateComponent(index, typeof(MainCameraComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMainCamera(MainCameraView newValue) {
        var index = AppComponentsLookup.MainCamera;
        var component = (MainCameraComponent)CreateComponent(index, typeof(MainCameraComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMainCamera() {
        RemoveComponent(AppComponentsLookup.MainCamera);
    }

    /// <summary>
    /// Holds a DesperateDevs.Threading.Dispatcher reference for later lookup through
    /// mainThreadDispatcher.Value.
    /// </summary>
    public MainThreadDispatcherComponent mainThreadDispatcher { get { return (MainThreadDispatcherComponent)GetComponent(AppComponentsLookup.MainThreadDispatcher); } }
    public bool hasMainThreadDispatcher { get { return HasComponent(AppComponentsLookup.MainThreadDispatcher); } }

    public void AddMainThreadDispatcher(DesperateDevs.Threading.Dispatcher newValue) {
        var index = AppComponentsLookup.MainThreadDispatcher;
        var component = (MainThreadDispatcherComponent)CreateComponent(index, typeof(MainThreadDispatcherComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceMainThreadDispatcher(DesperateDevs.Threading.Dispatcher newValue) {
        var index = AppComponentsLookup.MainThreadDispatcher;
        var component = (MainThreadDispatcherComponent)CreateComponent(index, typeof(MainThreadDispatcherComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveMainThreadDispatcher() {
        RemoveComponent(AppComponentsLookup.MainThreadDispatcher);
    }

    /// <summary>
    /// The List&lt;GameEntity&gt; is stored by reference, so pushing or popping entries on
    /// modalStack.Value changes the stack without a replacement. A change is reported only when the
    /// list is passed back through ReplaceModalStack, which is the pattern the listener helpers use
    /// for their lists.
    /// </summary>
    public ModalStackComponent modalStack { get { return (ModalStackComponent)GetComponent(AppComponentsLookup.ModalStack); } }
    public bool hasModalStack { get { return HasComponent(AppComponentsLookup.ModalStack); } }

    public void AddModalStack(System.Collections.Generic.List<GameEntity> newValue) {
        var index = AppComponentsLookup.ModalStack;
        var component = (ModalStackComponent)CreateComponent(index, typeof(ModalStackComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceModalStack(System.Collections.Generic.List<GameEntity> newValue) {
        var index = AppComponentsLookup.ModalStack;
        var component = (ModalStackComponent)CreateComponent(index, typeof(ModalStackComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveModalStack() {
        RemoveComponent(AppComponentsLookup.ModalStack);
    }

    /// <summary>
    /// Typed as object, so any value is accepted, including null or a boxed struct, and readers
    /// have to cast Value back themselves.
    /// </summary>
    public PendingInitializationComponent pendingInitialization { get { return (PendingInitializationComponent)GetComponent(AppComponentsLookup.PendingInitialization); } }
    public bool hasPendingInitialization { get { return HasComponent(AppComponentsLookup.PendingInitialization); } }

    public void AddPendingInitialization(object newValue) {
        var index = AppComponentsLookup.PendingInitialization;
        var component = (PendingInitializationComponent)CreateComponent(index, typeof(PendingInitializationComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplacePendingInitialization(object newValue) {
        var index = AppComponentsLookup.PendingInitialization;
        var component = (PendingInitializationComponent)CreateComponent(index, typeof(PendingInitializationComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemovePendingInitialization() {
        RemoveComponent(AppComponentsLookup.PendingInitialization);
    }

    /// <summary>
    /// This is a presence flag for Preloading; it is independent of the areAllScenesPreloaded flag,
    /// and nothing here sets one from the other.
    /// </summary>
    public bool isPreloading {
        get { return HasComponent(AppComponentsLookup.Preloading); }
        set {
            if (value != isPreloading) {
                var index = AppComponentsLookup.Preloading;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : preloadingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// The float is stored unchecked, and no range is enforced, so NaN and negative values are kept
    /// as passed.
    /// </summary>
    public ProgressComponent progress { get { return (ProgressComponent)GetComponent(AppComponentsLookup.Progress); } }
    public bool hasProgress { get { return HasComponent(AppComponentsLookup.Progress); } }

    public void AddProgress(float newValue) {
        var index = AppComponentsLookup.Progress;
        var component = (ProgressComponent)CreateComponent(index, typeof(ProgressComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    /// <summary>
    /// Each progress update goes through a new component, so observers of this index see one
    /// replacement per call even when the value is unchanged.
    /// </summary>
    public void ReplaceProgress(float newValue) {
        var index = AppComponentsLookup.Progress;
        var component = (ProgressComponent)CreateComponent(index, typeof(ProgressComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveProgress() {
        RemoveComponent(AppComponentsLookup.Progress);
    }

    /// <summary>
    /// This is a presence flag for Purchasing, toggled by add and remove like the other markers.
    /// </summary>
    public bool isPurchasing {
        get { return HasComponent(AppComponentsLookup.Purchasing); }
        set {
            if (value != isPurchasing) {
                var index = AppComponentsLookup.Purchasing;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : purchasingComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// This is a presence flag for RewardedVideoAvailable; subscribers in the two
    /// RewardedVideoAvailable listener lists relate to it.
    /// </summary>
    public bool isRewardedVideoAvailable {
        get { return HasComponent(AppComponentsLookup.RewardedVideoAvailable); }
        set {
            if (value != isRewardedVideoAvailable) {
                var index = AppComponentsLookup.RewardedVideoAvailable;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : rewardedVideoAvailableComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds four ints in the order top, bottom, left, right. Add and Replace both take them by
    /// position in that order, so a call written left, right, top, bottom would store the values in
    /// the wrong fields without any error.
    /// </summary>
    public SafeAreaComponent safeArea { get { return (SafeAreaComponent)GetComponent(AppComponentsLookup.SafeArea); } }
    public bool hasSafeArea { get { return HasComponent(AppComponentsLookup.SafeArea); } }

    public void AddSafeArea(int newTop, int newBottom, int newLeft, int newRight) {
        var index = AppComponentsLookup.SafeArea;
        var component = (SafeAreaComponent)CreateComponent(index, typeof(SafeAreaComponent));
        // All four fields are assigned before AddComponent, because a pooled object may still hold
        // an earlier entity's insets.
        component.Top = newTop;
        component.Bottom = newBottom;
        component.Left = newLeft;
        component.Right = newRight;
        AddComponent(index, component);
    }

    public void ReplaceSafeArea(int newTop, int newBottom, int newLeft, int newRight) {
        var index = AppComponentsLookup.SafeArea;
        var component = (SafeAreaComponent)CreateComponent(index, typeof(SafeAreaComponent));
        // Replace sets every field again for the same reason; there is no way to update one inset
        // alone.
        component.Top = newTop;
        component.Bottom = newBottom;
        component.Left = newLeft;
        component.Right = newRight;
        ReplaceComponent(index, component);
    }

    public void RemoveSafeArea() {
        RemoveComponent(AppComponentsLookup.SafeArea);
    }

    /// <summary>
    /// Holds an int scene build index. No check is made that it names a scene that exists.
    /// </summary>
    public SceneBuildIndexComponent sceneBuildIndex { get { return (SceneBuildIndexComponent)GetComponent(AppComponentsLookup.SceneBuildIndex); } }
    public bool hasSceneBuildIndex { get { return HasComponent(AppComponentsLookup.SceneBuildIndex); } }

    public void AddSceneBuildIndex(int newValue) {
        var index = AppComponentsLookup.SceneBuildIndex;
        var component = (SceneBuildIndexComponent)CreateComponent(index, typeof(SceneBuildIndexComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSceneBuildIndex(int newValue) {
        var index = AppComponentsLookup.SceneBuildIndex;
        var component = (SceneBuildIndexComponent)CreateComponent(index, typeof(SceneBuildIndexComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSceneBuildIndex() {
        RemoveComponent(AppComponentsLookup.SceneBuildIndex);
    }

    /// <summary>
    /// Holds a UnityEngine.SceneManagement.Scene. Scene is a struct, so the component keeps a copy
    /// of the handle taken at the time of the call.
    /// </summary>
    public SceneComponent scene { get { return (SceneComponent)GetComponent(AppComponentsLookup.Scene); } }
    public bool hasScene { get { return HasComponent(AppComponentsLookup.Scene); } }

    public void AddScene(UnityEngine.SceneManagement.Scene newValue) {
        var index = AppComponentsLookup.Scene;
        var component = (SceneComponent)CreateComponent(index, typeof(SceneComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceScene(UnityEngine.SceneManagement.Scene newValue) {
        var index = AppComponentsLookup.Scene;
        var component = (SceneComponent)CreateComponent(index, typeof(SceneComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveScene() {
        RemoveComponent(AppComponentsLookup.Scene);
    }

    /// <summary>
    /// Holds a DateTime for session start, with the same Kind caveat as lastInterstitial.
    /// </summary>
    public SessionStartComponent sessionStart { get { return (SessionStartComponent)GetComponent(AppComponentsLookup.SessionStart); } }
    public bool hasSessionStart { get { return HasComponent(AppComponentsLookup.SessionStart); } }

    public void AddSessionStart(System.DateTime newValue) {
        var index = AppComponentsLookup.SessionStart;
        var component = (SessionStartComponent)CreateComponent(index, typeof(SessionStartComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSessionStart(System.DateTime newValue) {
        var index = AppComponentsLookup.SessionStart;
        var component = (SessionStartComponent)CreateComponent(index, typeof(SessionStartComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSessionStart() {
        RemoveComponent(AppComponentsLookup.SessionStart);
    }

    /// <summary>
    /// This is a presence flag for ShowingAd; the anyShowingAd listener lists relate to this index.
    /// </summary>
    public bool isShowingAd {
        get { return HasComponent(AppComponentsLookup.ShowingAd); }
        set {
            if (value != isShowingAd) {
                var index = AppComponentsLookup.ShowingAd;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : showingAdComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Holds an int under SkippedInterstitial. Like interstitialsSeen, it changes only through
    /// Replace.
    /// </summary>
    public SkippedInterstitialComponent skippedInterstitial { get { return (SkippedInterstitialComponent)GetComponent(AppComponentsLookup.SkippedInterstitial); } }
    public bool hasSkippedInterstitial { get { return HasComponent(AppComponentsLookup.SkippedInterstitial); } }

    public void AddSkippedInterstitial(int newValue) {
        var index = AppComponentsLookup.SkippedInterstitial;
        var component = (SkippedInterstitialComponent)CreateComponent(index, typeof(SkippedInterstitialComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceSkippedInterstitial(int newValue) {
        var index = AppComponentsLookup.SkippedInterstitial;
        var component = (SkippedInterstitialComponent)CreateComponent(index, typeof(SkippedInterstitialComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveSkippedInterstitial() {
        RemoveComponent(AppComponentsLookup.SkippedInterstitial);
    }

    /// <summary>
    /// Holds an ImpactFeedback value; setting or replacing it only stores the value on the entity.
    /// </summary>
    public TapticImpactFeedbackComponent tapticImpactFeedback { get { return (TapticImpactFeedbackComponent)GetComponent(AppComponentsLookup.TapticImpactFeedback); } }
    public bool hasTapticImpactFeedback { get { return HasComponent(AppComponentsLookup.TapticImpactFeedback); } }

    public void AddTapticImpactFeedback(ImpactFeedback newValue) {
        var index = AppComponentsLookup.TapticImpactFeedback;
        var component = (TapticImpactFeedbackComponent)CreateComponent(index, typeof(TapticImpactFeedbackComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTapticImpactFeedback(ImpactFeedback newValue) {
        var index = AppComponentsLookup.TapticImpactFeedback;
        var component = (TapticImpactFeedbackComponent)CreateComponent(index, typeof(TapticImpactFeedbackComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTapticImpactFeedback() {
        RemoveComponent(AppComponentsLookup.TapticImpactFeedback);
    }

    /// <summary>
    /// Holds a NotificationFeedback value under its own index, separate from the impact feedback
    /// index.
    /// </summary>
    public TapticNotificationFeedbackComponent tapticNotificationFeedback { get { return (TapticNotificationFeedbackComponent)GetComponent(AppComponentsLookup.TapticNotificationFeedback); } }
    public bool hasTapticNotificationFeedback { get { return HasComponent(AppComponentsLookup.TapticNotificationFeedback); } }

    public void AddTapticNotificationFeedback(NotificationFeedback newValue) {
        var index = AppComponentsLookup.TapticNotificationFeedback;
        var component = (TapticNotificationFeedbackComponent)CreateComponent(index, typeof(TapticNotificationFeedbackComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTapticNotificationFeedback(NotificationFeedback newValue) {
        var index = AppComponentsLookup.TapticNotificationFeedback;
        var component = (TapticNotificationFeedbackComponent)CreateComponent(index, typeof(TapticNotificationFeedbackComponent));
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTapticNotificationFeedback() {
        RemoveComponent(AppComponentsLookup.TapticNotificationFeedback);
    }

    /// <summary>
    /// This is a presence flag. Because the setter ignores a repeated true, setting it twice in a
    /// row without clearing it in between attaches the component only once.
    /// </summary>
    public bool isTapticSelectionFeedback {
        get { return HasComponent(AppComponentsLookup.TapticSelectionFeedback); }
        set {
            if (value != isTapticSelectionFeedback) {
                var index = AppComponentsLookup.TapticSelectionFeedback;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : tapticSelectionFeedbackComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// Carries two fields, Id and Value, and both are written on every Add and Replace, so changing
    /// only the Id still means passing the config again.
    /// </summary>
    public ThemeComponent theme { get { return (ThemeComponent)GetComponent(AppComponentsLookup.Theme); } }
    public bool hasTheme { get { return HasComponent(AppComponentsLookup.Theme); } }

    public void AddTheme(string newId, IThemeConfig newValue) {
        var index = AppComponentsLookup.Theme;
        var component = (ThemeComponent)CreateComponent(index, typeof(ThemeComponent));
        component.Id = newId;
        component.Value = newValue;
        AddComponent(index, component);
    }

    public void ReplaceTheme(string newId, IThemeConfig newValue) {
        var index = AppComponentsLookup.Theme;
        var component = (ThemeComponent)CreateComponent(index, typeof(ThemeComponent));
        component.Id = newId;
        component.Value = newValue;
        ReplaceComponent(index, component);
    }

    public void RemoveTheme() {
        RemoveComponent(AppComponentsLookup.Theme);
    }

    /// <summary>
    /// This presence flag is separate from the Gdpr value component; setting it does not create or
    /// change gdpr.
    /// </summary>
    public bool isUserAffectedByGdpr {
        get { return HasComponent(AppComponentsLookup.UserAffectedByGdpr); }
        set {
            if (value != isUserAffectedByGdpr) {
                var index = AppComponentsLookup.UserAffectedByGdpr;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : userAffectedByGdprComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }

    /// <summary>
    /// This is a presence flag for VibrationEnabled and the last marker in the class. Its add and
    /// remove relate to the anyVibrationEnabled listener lists.
    /// </summary>
    public bool isVibrationEnabled {
        get { return HasComponent(AppComponentsLookup.VibrationEnabled); }
        set {
            if (value != isVibrationEnabled) {
                var index = AppComponentsLookup.VibrationEnabled;
                if (value) {
                    var componentPool = GetComponentPool(index);
                    var component = componentPool.Count > 0
                            ? componentPool.Pop()
                            : vibrationEnabledComponent;

                    AddComponent(index, component);
                } else {
                    RemoveComponent(index);
                }
            }
        }
    }
}
