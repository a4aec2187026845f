/*
 * Exposes three static matchers for input entities, each matching entities that carry the one
 * component of the same name. Each getter builds its matcher on first read and caches it in the
 * static field, so later reads return that same instance. The names array lets the matcher show
 * component names instead of indices.
 */
using Entitas;

public sealed class InputMatcher {

    static IMatcher<InputEntity> _matcherDestroyedInput;

    public static IMatcher<InputEntity> DestroyedInput {
        get {
            if (_matcherDestroyedInput == null) {
                // The cast to the concrete Matcher type is what allows componentNames to be
                // assigned.
                var matcher = (Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.DestroyedInput);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherDestroyedInput = matcher;
            }

            return _matcherDestroyedInput;
        }
    }

    static IMatcher<InputEntity> _matcherStartLevel;

    public static IMatcher<InputEntity> StartLevel {
        get {
            if (_matcherStartLevel == null) {
                var matcher = (Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.StartLevel);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherStartLevel = matcher;
            }

            return _matcherStartLevel;
        }
    }

    static IMatcher<InputEntity> _matcherUndo;

    public static IMatcher<InputEntity> Undo {
        get {
            if (_matcherUndo == null) {
                var matcher = (Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.Undo);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherUndo = matcher;
            }

            return _matcherUndo;
        }
    }
}
