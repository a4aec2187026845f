/// <summary>
/// Context for audio entities, sized for two components and starting creation indices at 0; each
/// entity gets SafeAERC reference counting and is built as an AudioEntity.
/// </summary>
public sealed class AudioContext : Entitas.Context<AudioEntity> {

    public AudioContext()
        : base(
            AudioComponentsLookup.TotalComponents,
            0,
            new Entitas.ContextInfo(
                "Audio",
                AudioComponentsLookup.componentNames,
                AudioComponentsLookup.componentTypes
            ),
            (entity) => new Entitas.SafeAERC(entity),
            () => new AudioEntity()
        ) {
    }
}
