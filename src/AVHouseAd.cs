/*
 * Serializable description of one house-ad slot, holding its placement, timing flags, links and
 * loaded image; pressing it opens adURL in the store.
 */
using UnityEngine;

[System.Serializable]
public class AVHouseAd {

	public bool active;
	public bool defaultAd;
	public int updateTime;
	public bool HD;
	
	public float x;
	public float y;
	public string slotId;
	public string adURL;
	public string imageURL;
	
	public Texture2D image;

	public void AdvertPressed()
	{
		PluginInterface.NativeInstance.OpenStoreToApp(adURL);
	}
}
