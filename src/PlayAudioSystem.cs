using System.Collections.Generic;
using Entitas;
using UnityEngine;

/// <summary>
/// Plays each sound request (an audio entity) at its Volume, 1 without one, and destroys it.
/// </summary>
public class PlayAudioSystem : IExecuteSystem
{
    readonly IGroup<AudioEntity> _requests;
    readonly List<AudioEntity> _buffer = new List<AudioEntity>();
    readonly AudioSource _audioSource;

    public PlayAudioSystem(Contexts contexts)
    {
        _requests = contexts.audio.GetGroup(AudioMatcher.Audio);
        _audioSource = new GameObject("Audio").AddComponent<AudioSource>();
    }

    public void Execute()
    {
        _requests.GetEntities(_buffer);
        foreach (var entity in _buffer)
        {
            if (entity.audio.Value != null)
                _audioSource.PlayOneShot(entity.audio.Value, entity.hasVolume ? entity.volume.Value : 1f);
            entity.Destroy();
        }
    }
}
