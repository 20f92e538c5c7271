/*
 * Fixed English messages for a failed Facebook action or post.
 */
using UnityEngine;

public class FacebookTextValues {

	public static string Failed ="Failed";
	public static string FailedToPost = "Failed To Post";
}
