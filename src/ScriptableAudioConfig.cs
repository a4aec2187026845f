/*
 * Serializable asset that stores five sound clips set in the inspector and exposes them read-only
 * through IAudioConfig; CreateAssetMenu adds it to the editor's Create menu.
 */
using UnityEngine;

[CreateAssetMenu(menuName = "GameKit/Configs/Audio Config")]
public class ScriptableAudioConfig : ScriptableObject, IAudioConfig {

    [SerializeField]
    AudioClip _sweep;
    [SerializeField]
    AudioClip _invalidMove;
    [SerializeField]
    AudioClip _impact;
    [SerializeField]
    AudioClip _levelComplete;
    [SerializeField]
    AudioClip _levelCompleteInitial;

    public AudioClip Sweep { get { return _sweep; } }
    public AudioClip InvalidMove { get { return _invalidMove; } }
    public AudioClip Impact { get { return _impact; } }
    public AudioClip LevelComplete { get { return _levelComplete; } }
    public AudioClip LevelCompleteInitial { get { return _levelCompleteInitial; } }
}
