/*
 * Builds the all-of-Audio matcher on first read, caches it in a static field and gives it
 * component names so its text shows readable names.
 */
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
}
