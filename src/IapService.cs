/*
 * Registers each product's id and type with the Unity IAP builder, then starts initialization with
 * this object as the listener. Once the store is ready, each product is looked up by its id and
 * activated only if it has a receipt.
 */
using UnityEngine.Purchasing;

/// <summary>
/// Registers the products with the store and activates those the store says are owned.
/// </summary>
public class IapService : IStoreListener
{
    public static IapService Instance;

    readonly IIapProduct[] _products;

    public IapService(Contexts contexts, IIapProduct[] products)
    {
        _products = products;

        var builder = ConfigurationBuilder.Instance(StandardPurchasingModule.Instance());
        foreach (var product in _products)
        {
            builder.AddProduct(product.Id, product.Type);
        }

        UnityPurchasing.Initialize(this, builder);
    }

    public void OnInitialized(IStoreController controller, IExtensionProvider extensions)
    {
        foreach (var product in _products)
        {
            var storeProduct = controller.products.WithID(product.Id);
            // Ids the store returned nothing for, and products without a receipt, are skipped.
            if (storeProduct != null && storeProduct.hasReceipt)
                product.Activate();
        }
    }
}
