/*
 * Starts a NOADS purchase and raises the static event only when that call returns true.
 */
using UnityEngine;
using UnityEngine.Purchasing;
public class PurchaseManager : MonoBehaviour
{
    /// <summary>
    /// Being static, this event reaches its subscribers whichever instance made the purchase.
    /// </summary>
    public static event System.Action<PurchaseEventArgs> OnPurchaseNonConsumable;
    public void BuyNoAds()
    {
        if (UnityPurchasing.InitiatePurchase("NOADS"))
        {
            OnPurchaseNonConsumable?.Invoke(new());
        }
    }
}
