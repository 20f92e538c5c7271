/*
 * Holds one Resources path and the GameObject loaded from it. Load fills the cached reference,
 * IsLoaded and ObjectData report it, and Unload drops it.
 */
using UnityEngine;

public class BMXCharacterAssetData
{
	public string Path;
	private GameObject _ObjectData;

	public GameObject ObjectData {
		get {
			if (_ObjectData == null) {
				Debug.LogError(" Returning a GameObject that hasn't yet been loaded! [" + Path + "]");
			}
			return _ObjectData;
		}
	}

	public bool IsLoaded()
	{
		if (_ObjectData != null) {
			return true;
		}
		return false;
	}

	public void Load()
	{
		// The as-cast yields null rather than throwing when the asset is missing or not a
		// GameObject.
		_ObjectData = Resources.Load(Path, typeof(GameObject)) as GameObject;
		if (_ObjectData == null) {
			Debug.LogError(" Issue loading GameObject from path: " + Path);
		}
	}

	public void Unload()
	{
		_ObjectData = null;
	}

}
