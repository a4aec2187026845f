/// <summary>
/// Context attribute that assigns components to the context named "Config".
/// </summary>
public sealed class ConfigAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public ConfigAttribute() : base("Config") {
    }
}
