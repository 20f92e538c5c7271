/*
 * Fixed English messages for in-app purchases and restores.
 */
using UnityEngine;

public class InAppTextValues {

	public static string InAppPurchases = "In App Purchases";
	/// <summary>
	/// The {0} placeholders are for string.Format, filled with the item's name.
	/// </summary>
	public static string PurchaseOf_WasSuccessful = "Purchase Of {0} Was Successful";
	public static string PurchaseAlreadyOwnedWouldYouLikeToRestore = "Purchase Already Owned Would You Like To Restore?";
	public static string PurhcaseOf_WasUnsuccessful = "Purchase Of {0} Was Unsuccessful";
	public static string PurchaseAlreadyOwned = "Purchase Already Owned";

}
