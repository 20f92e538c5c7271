using System.Collections.Generic;
using UnityEngine;

/// <summary>
/// The scene's keeper of environment assets: every BMXEnvironmentAssetData registers here, and Load
/// loads one theme's assets and unloads the rest.
/// </summary>
public class BMXEnvironmentManager : MonoBehaviour
{
	public static BMXEnvironmentManager Instance;

	public List<BMXEnvironmentAssetData> AssetData = new List<BMXEnvironmentAssetData>();

	void Awake()
	{
		Instance = this;
	}

	public void Load(enCellTheme theme)
	{
		if (AssetData.Count == 0)
			BMXEnvironmentSet.Build();
		foreach (BMXEnvironmentAssetData data in AssetData)
		{
			if (data.Theme == theme)
				data.Load();
			else
				data.Unload();
		}
	}
}
