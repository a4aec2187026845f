/// <summary>
/// Context attribute that passes the context name "App" to the base class.
/// </summary>
public sealed class AppAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public AppAttribute() : base("App") {
    }
}
