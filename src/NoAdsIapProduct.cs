/*
 * Non-consumable purchase whose activation sets the app's ads-disabled flag and removes the
 * banner.
 */
using UnityEngine;
using UnityEngine.Purchasing;

public class NoAdsIapProduct : IIapProduct
{
    /// <summary>
    /// Built once from the app identifier plus ".noads", with the whole string lowercased.
    /// </summary>
    public static readonly string ProductId = $"{Application.identifier}.noads".ToLower();


    public string Id => ProductId;
    public ProductType Type => ProductType.NonConsumable;


    public void Activate()
    {
        Contexts.sharedInstance.app.areAdsDisabled = true;
        AdService.Instance.DestroyBanner();
    }
}
