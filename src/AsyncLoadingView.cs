/*
 * Shows a loading indicator that spins its outer ring every frame, takes its colors and sprite
 * from the current theme, and fades a dimming overlay in and out while an ad is showing. Link
 * creates a separate app entity that registers this view for async-loading removal and ad start
 * and stop events. OnDestroyed destroys that entity and unhooks the theme event, so Link must run
 * before it.
 */
using DG.Tweening;

public class AsyncLoadingView : UnityView, IAnyAsyncLoadingRemovedListener, IThemeable, IAnyShowingAdListener, IAnyShowingAdRemovedListener {
    public UiBackground Background;
    public UnityEngine.UI.Image FadeBackground;
    public UiImage Inner;
    public UiImage Outer;

    public UnityEngine.Vector3 RotationVector;

    private UiElement _uiElement;
    public UiElement UiElement
    {
        get
        {
            // Looks up the UiElement component on first access and caches it.
            return this._uiElement ?? (this._uiElement = base.GetComponent<UiElement>());
        }
    }

    [UnityEngine.SerializeField]
    private bool _isThemeable = true;
    public bool IsThemeable
    {
        get
        {
            return this._isThemeable;
        }
        set
        {
            this._isThemeable = value;
        }
    }

    private IThemeConfig _themeConfig;
    private IThemeConfig Theme
    {
        get
        {
            // Uses the shared theme config until OnThemeChanged supplies a different one.
            return (this._themeConfig ?? (this._themeConfig = Contexts.sharedInstance.config.theme));
        }
    }

    private AppEntity _listener;

    public override void Link(Contexts contexts, GameEntity entity) {
        base.Link(contexts, entity);

        _listener = contexts.app.CreateEntity();
        _listener.AddAnyAsyncLoadingRemovedListener(this);
        _listener.AddAnyShowingAdListener(this);
        _listener.AddAnyShowingAdRemovedListener(this);
        
        // If an ad is already showing when the view links, this starts the fade as if the event
        // had fired; otherwise the overlay starts fully transparent.
        if (_contexts.app.isShowingAd)
            OnAnyShowingAd(null);
        else
            FadeBackground.color = FadeBackground.color.SetA(0f);

        AddThemeEventListeners();
        UpdateState();
    }

    private void Update() {
        // Scaling by DeltaTime makes RotationVector a rate in degrees per unit of time; for
        // example, (0,0,-90) turns a quarter turn per unit.
        Outer.transform.Rotate(RotationVector * TimeService.Instance.DeltaTime);
    }

    public override void OnDestroyed(GameEntity entity) {
        base.OnDestroyed(entity);

        _listener.Destroy();

        RemoveThemeEventListeners();
    }

    public void OnAnyAsyncLoadingRemoved(AppEntity entity) {
        _linkedEntity.isDestroyed = true;
    }

    public void AddThemeEventListeners() {
        this.UiElement.OnThemeChanged += this.OnThemeChanged;
    }

    public void RemoveThemeEventListeners() {
        this.UiElement.OnThemeChanged -= this.OnThemeChanged;
    }

    public void OnThemeChanged(IThemeConfig themeConfig) {
        this._themeConfig = themeConfig;
        this.UpdateState();
    }

    private void UpdateState() {
        // When IsThemeable is false, the sprite and colors keep whatever values were set on the
        // components.
        if (this.IsThemeable) {
            this.Background.Sprite = this.Theme.AsyncLoadingBackgroundSprite;
            this.Background.Color = this.Theme.AsyncLoadingBackgroundColor;
            this.Inner.Color = this.Theme.AsyncLoadingInnerColor;
            this.Outer.Color = this.Theme.AsyncLoadingOuterColor;
        }
    }

    public void OnAnyShowingAd(AppEntity entity) {
        // Alpha is reset to 0 first, so every fade runs from transparent up to 0.6 over 0.8
        // seconds.
        FadeBackground.color = FadeBackground.color.SetA(0f);
        FadeBackground.DOFade(0.6f, 0.8f);
    }

    public void OnAnyShowingAdRemoved(AppEntity entity) {
        // Fades from the overlay's current alpha back to 0 over the same 0.8 seconds.
        FadeBackground.DOFade(0f, 0.8f);
    }
}
