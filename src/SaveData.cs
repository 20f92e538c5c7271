using UnityEngine;

/// <summary>
/// The player's coins and gems, read from PlayerPrefs on first use.
/// </summary>
public static class SaveData
{
	public static int Coins;
	public static int Gems;

	static SaveData()
	{
		Coins = PlayerPrefs.GetInt("Coins");
		Gems = PlayerPrefs.GetInt("Gems");
	}

	public static void SaveCoins()
	{
		PlayerPrefs.SetInt("Coins", Coins);
		PlayerPrefs.Save();
	}

	public static void SaveAll()
	{
		PlayerPrefs.SetInt("Coins", Coins);
		PlayerPrefs.SetInt("Gems", Gems);
		PlayerPrefs.Save();
	}
}
