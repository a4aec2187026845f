using Entitas;

public sealed class AudioMatcher {

    static IMatcher<AudioEntity> _matcherAudio;

    public static IMatcher<AudioEntity> Audio {
        get {
            if (_matcherAudio == null) {
                var matcher = (Matcher<AudioEntity>)Entitas.Matcher<AudioEntity>.AllOf(AudioComponentsLookup.Audio);
                matcher.componentNames = AudioComponentsLookup.componentNames;
                _matcherAudio = matcher;
            }

            return _matcherAudio;
        }
    }

    static IMatcher<AudioEntity> _matcherVolume;

    public static IMatcher<AudioEntity> Volume {
        get {
            if (_matcherVolume == null) {
                var matcher = (Matcher<AudioEntity>)Entitas.Matcher<AudioEntity>.AllOf(AudioComponentsLookup.Volume);
                matcher.componentNames = AudioComponentsLookup.componentNames;
                _matcherVolume = matcher;
            }

            return _matcherVolume;
        }
    }
}
