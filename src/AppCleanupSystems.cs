/// <summary>
/// Feature that adds one cleanup system, DestroyDestroyedAppSystem, built from contexts.
/// </summary>
public sealed class AppCleanupSystems : Feature {

    public AppCleanupSystems(Contexts contexts) {
        Add(new DestroyDestroyedAppSystem(contexts));
    }
}
