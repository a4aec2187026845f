public sealed class AnyCurrentLevelRemovedListenerComponent : Entitas.IComponent {
}
