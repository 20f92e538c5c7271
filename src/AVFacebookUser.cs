/*
 * Holds one Facebook user's name in a single public field.
 */
using UnityEngine;
using Facebook;

public struct AVFacebookUser {
	public string UserName;
}
