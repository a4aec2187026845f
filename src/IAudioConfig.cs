/*
 * Exposes four read-only audio clips that a config object supplies.
 */
using UnityEngine;

public interface IAudioConfig
{
    AudioClip Sweep { get; }
    AudioClip InvalidMove { get; }
    AudioClip LevelComplete { get; }
    AudioClip LevelCompleteInitial { get; }
}
