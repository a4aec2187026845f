/*
 * Boots the game: Awake publishes this component as the static Instance and caches the shared
 * contexts; Initialize sets the active scene, builds the controller and registers services; Update
 * then runs the controller every frame.
 */
using System.Collections.Generic;
using DG.Tweening;
using UnityEngine;
using UnityEngine.SceneManagement;
using UnityEngine.UI;

public class GameControllerBehaviour : MonoBehaviour
{
    public static GameControllerBehaviour Instance;

    public UnityView GameCanvas;
    
    private Contexts _contexts;
    private GameController _gameController;

    [Header("Game Configs")]
    [SerializeField] private ScriptableAudioConfig _audioConfig;


    void Awake()
    {
        Instance = this;
        _contexts = Contexts.sharedInstance;
    }

    public void Initialize()
    {
        SceneManager.SetActiveScene(SceneManager.GetSceneByBuildIndex(_contexts.config.scene.StartIndex));
        DOTween.Init();
        _gameController = new GameController(Contexts.sharedInstance, GameCanvas.GetComponent<IView>());
        _contexts.config.SetAudioConfig(_audioConfig);

        var iapProducts = new List<IIapProduct>();
        iapProducts.Add(new NoAdsIapProduct());

        IapService.Instance = new IapService(_contexts, iapProducts.ToArray());
        // Runs last, after the audio config and IapService.Instance are set.
        _gameController.Initialize();
    }

    void Update()
    {
        // Null-conditional, so frames before Initialize runs do nothing.
        _gameController?.Execute();
    }
}
