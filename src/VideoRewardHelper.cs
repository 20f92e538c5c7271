using UnityEngine;

/// <summary>
/// Tells the player what a watched video gave, then hands success to the waiting caller.
/// </summary>
public class VideoRewardHelper : MonoBehaviour
{
	public void VideoWatched(string reward)
	{
		AVMsgBox.Show(InterstitialsTextValues.VideoAdvert, "You got " + reward + "!", AVMsgBoxType.OK);
		if (GreenTeaAdManager.UpdateCallBack != null)
		{
			GreenTeaAdManager.UpdateCallBack(true);
			GreenTeaAdManager.UpdateCallBack = null;
		}
	}
}
