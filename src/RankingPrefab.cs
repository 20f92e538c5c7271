/*
 * Unity component for one leaderboard row that stores the given friend and writes its rank into
 * the position text.
 */
using tk2dGui.Scripts.Elements.Image;
using UnityEngine;

public class RankingPrefab : MonoBehaviour
{
    public tk2dTextMesh nameText;
    public tk2dTextMesh scoreText;
    public tk2dTextMesh positionText;
    public GameObject picture;

    private AVFacebookUser friend;
    public void SetData(AVFacebookUser friend,int position)
    {
        this.friend = friend;
        // Concatenating with string.Empty turns the int into text, so position 3 shows as "3".
        positionText.text = string.Empty + position;
    }

    void DownloadFinished(Texture2D tex)
    {
    }
}
