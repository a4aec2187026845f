using Entitas;

public sealed class InputMatcher {

    static IMatcher<InputEntity> _matcherAnyStartLevelListener;

    public static IMatcher<InputEntity> AnyStartLevelListener {
        get {
            if (_matcherAnyStartLevelListener == null) {
                var matcher = (Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.AnyStartLevelListener);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherAnyStartLevelListener = matcher;
            }

            return _matcherAnyStartLevelListener;
        }
    }

    static IMatcher<InputEntity> _matcherDestroyedInput;

    public static IMatcher<InputEntity> DestroyedInput {
        get {
            if (_matcherDestroyedInput == null) {
                var matcher = (Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.DestroyedInput);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherDestroyedInput = matcher;
            }

            return _matcherDestroyedInput;
        }
    }

    static IMatcher<InputEntity> _matcherDestroyedInputListener;

    public static IMatcher<InputEntity> DestroyedInputListener {
        get {
            if (_matcherDestroyedInputListener == null) {
                var matcher = (Matcher<InputEntity>)Entitas.Matcher<InputEntity>.AllOf(InputComponentsLookup.DestroyedInputListener);
                matcher.componentNames = InputComponentsLookup.componentNames;
                _matcherDestroyedInputListener = matcher;
            }

            return _matcherDestroyedInputListener;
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
