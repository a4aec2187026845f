/// <summary>
/// Feature grouping one cleanup system, built from the shared contexts, for the tree.
/// </summary>
public sealed class InputCleanupSystems : Feature {

    public InputCleanupSystems(Contexts contexts) {
        Add(new DestroyDestroyedInputInputSystem(contexts));
    }
}
