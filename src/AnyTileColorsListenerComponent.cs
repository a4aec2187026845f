/// <summary>
/// Holds the IAnyTileColorsListener callbacks registered on one entity.
/// </summary>
public sealed class AnyTileColorsListenerComponent : Entitas.IComponent {
    public System.Collections.Generic.List<IAnyTileColorsListener> value;
}
