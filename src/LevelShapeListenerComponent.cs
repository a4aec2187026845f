public sealed class LevelShapeListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<ILevelShapeListener> value;
}
