// Stand-in for Entitas' Unity visual debugging: DebugSystems (a named Systems) and the global Feature built on it.
namespace Entitas.VisualDebugging.Unity {

    public class DebugSystems : Systems {

        readonly string _name;

        public DebugSystems(string name) {
            _name = name ?? GetType().Name;
        }

        public override string ToString() {
            return _name;
        }
    }
}

public class Feature : Entitas.VisualDebugging.Unity.DebugSystems {

    public Feature() : base(null) {
    }
}
