// Stand-in for Unity IAP.
namespace UnityEngine.Purchasing;

public class PurchaseEventArgs { }
/// <summary>
/// Returns the settable paid flag; real IAP reports purchases by callback.
/// </summary>
public static class UnityPurchasing { public static bool paid; public static bool InitiatePurchase(string productId) { return paid; } }
