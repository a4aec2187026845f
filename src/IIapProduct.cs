using UnityEngine.Purchasing;

public interface IIapProduct
{
    string Id { get; }
    ProductType Type { get; }

    /// <summary>
    /// Grants what the product gives; runs for every owned product once the store is up.
    /// </summary>
    void Activate();
}
