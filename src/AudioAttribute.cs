/// <summary>
/// Context attribute that assigns components to the context named "Audio".
/// </summary>
public sealed class AudioAttribute : Entitas.CodeGeneration.Attributes.ContextAttribute {

    public AudioAttribute() : base("Audio") {
    }
}
