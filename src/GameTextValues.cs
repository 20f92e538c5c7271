using UnityEngine;

/// <summary>
/// Component with empty Start and Update, so attaching it has no effect on play.
/// </summary>
public class GameTextValues : MonoBehaviour {

	// Use this for initialization
	void Start () {
	
	}
	
	// Update is called once per frame
	void Update () {
	
	}
}
