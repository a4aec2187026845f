/// <summary>
/// Typed access to the two audio components: each Add takes a component from that index's pool or
/// makes a new one, fills its Value and then attaches it.
/// </summary>
public sealed class AudioEntity : Entitas.Entity {

    public AudioComponent audio { get { return (AudioComponent)GetComponent(AudioComponentsLookup.Audio); } }

    /// <summary>
    /// Entitas throws if the entity already has an audio clip; FoldSystem calls this once on each
    /// freshly created entity.
    /// </summary>
    public void AddAudio(UnityEngine.AudioClip newValue) {
        var index = AudioComponentsLookup.Audio;
        var component = (AudioComponent)CreateComponent(index, typeof(AudioComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }

    public VolumeComponent volume { get { return (VolumeComponent)GetComponent(AudioComponentsLookup.Volume); } }
    public bool hasVolume { get { return HasComponent(AudioComponentsLookup.Volume); } }

    public void AddVolume(float newValue) {
        var index = AudioComponentsLookup.Volume;
        var component = (VolumeComponent)CreateComponent(index, typeof(VolumeComponent));
        component.Value = newValue;
        AddComponent(index, component);
    }
}
