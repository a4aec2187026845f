/*
 * String naming a view's prefab; AsyncLoadingSystem matches views by comparing it.
 */
using Entitas;

public sealed class AssetComponent : IComponent {

    public string Value;
}
