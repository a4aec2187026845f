using DesperateDevs.Threading;
using Firebase.Messaging;
using UnityEngine;

/// <summary>
/// Starts the app: Awake sets the configs, the app state the services read and the services; Start
/// initializes the game controller.
/// </summary>
public class GameStart : MonoBehaviour
{
    [Header("Configs")]
    [SerializeField] private ScriptableGameConfig _gameConfig;
    [SerializeField] private ScriptableViewConfig _viewConfig;
    [SerializeField] private ScriptableSceneConfig _sceneConfig;
    [SerializeField] private ScriptableThemeConfig _themeConfig;

    private Contexts _contexts;

    void Awake()
    {
        _contexts = Contexts.sharedInstance;

        _contexts.config.SetGameConfig(_gameConfig);
        _contexts.config.SetViewConfig(_viewConfig);
        _contexts.config.SetSceneConfig(_sceneConfig);
        _contexts.config.SetThemeConfig(_themeConfig);

        _contexts.app.SetMainThreadDispatcher(new Dispatcher());
        FirebaseMessaging.TokenReceived += OnTokenReceived;

        TimeService.Instance = new TimeService();
        TrackingService.Instance = new TrackingService();
        TapticFeedbackService.Instance = new TapticFeedbackService();
        AdService.Instance = new AdService(_contexts, new MaxAdProvider());
    }

    void Start()
    {
        GameControllerBehaviour.Instance.Initialize();
        // AdService shows the banner when the app is marked initialized.
        _contexts.app.isAppInitialized = true;
    }

    void OnApplicationPause(bool paused)
    {
        _contexts.app.isAppPaused = paused;
    }

    void OnDestroy()
    {
        FirebaseMessaging.TokenReceived -= OnTokenReceived;
    }

    void OnTokenReceived(object sender, TokenReceivedEventArgs args)
    {
        // The token may arrive on another thread; the context is only changed on the main one.
        var token = args.Token;
        _contexts.app.mainThreadDispatcher.Value.Queue(() => _contexts.app.ReplaceFirebaseMessagingToken(token));
    }
}
