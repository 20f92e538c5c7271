/*
 * Static helpers that open a house-ad link or the more-games page in the Android marketplace,
 * tagging ad links with the clicking slot.
 */
using UnityEngine;

class AVHouseAdInterface
{
	public static void OpenHouseAdUrl(string urlLink, string fromSlotId)
	{
		// The slot id is appended as a URL-encoded referrer parameter and also passed separately.
		AVAndroidInterface.HouseAds.ShowAppLinkInMarketPlaceWithReferral(urlLink + "&referrer=utm_source%3Dcom.ixnono.princessrunner%26utm_medium%3D" + fromSlotId, "Pony Racing 3D", fromSlotId);
	}
	
	public static void OpenMoreGamesPage()
	{
		AVAndroidInterface.HouseAds.ShowMoreGamesInMarketPlace();
	}
}
