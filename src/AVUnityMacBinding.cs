/*
 * Static Mac alert and in-app purchase entry points; every body is empty, so calls return at once
 * with no effect.
 */
using UnityEngine;

public class AVUnityMacBinding
{
    public static void ShowAlert(string title, string message)
    { }

    public static void RequestInAppPurchase(string purchaseID)
    {
    }

    public static void RequestRestorePurchases()
    {
    }

    public static void RequestTestPurchase(string id)
    {
    }

    public static void FlushPurchases()
    {
    }

}
