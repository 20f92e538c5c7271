/*
 * Pairs a theme with a Resources path, joins the environment manager's shared AssetData list on
 * construction, and caches the GameObject that Load fetches until Unload clears it.
 */
using UnityEngine;

public class BMXEnvironmentAssetData
{
	public enCellTheme	Theme;
	public string		Path;

	public BMXEnvironmentAssetData(enCellTheme theme, string path)
	{
		Theme = theme;
		Path = path;

		if( !BMXEnvironmentManager.Instance.AssetData.Contains(this) )
			BMXEnvironmentManager.Instance.AssetData.Add(this);
	}

	GameObject _ObjectData;
	public GameObject ObjectData
	{
		get
		{
			if( _ObjectData == null )
			{
				Debug.LogError("BatmanEnvironmentAssetData.ObjectData_get(): Returning a GameObject that hasn't yet been loaded! [" + Path + "]");
			}

			return _ObjectData;
		}
	}

	public void Load()
	{
		_ObjectData = Resources.Load(Path, typeof(GameObject)) as GameObject;
		if( _ObjectData == null )
		{
			Debug.LogError("BatmanEnvironmentAssetData.Load: Issue loading GameObject from path: " + Path);
		}
	}

	public void Unload()
	{
		// Only drops the cached reference, so ObjectData logs an error and returns null until Load
		// is called again.
		_ObjectData = null;
	}
}
