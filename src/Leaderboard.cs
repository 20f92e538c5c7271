/*
 * Unity leaderboard screen: enabling it shows the login objects, and logging out removes every
 * ranking row under the scroll container.
 */
using tk2dGui.Scripts.Elements.Image;
using UnityEngine;

public class Leaderboard : MonoBehaviour
{

    public tk2dUIScrollableArea scroll;

    public GameObject scrollContainer;
    public GameObject rankingPrefab;
    public GameObject loginStuff;
    bool populated = false;

	// Use this for initialization
	void Start ()
	{
	}

    void ScoresRecieved()
    {
        UpdateScores();
    }

    public void UpdateScores()
    {
    }
    void Logout()
    {
        // Destroy is deferred until the frame ends, so removing children inside this loop does not
        // disturb the iteration.
        foreach (Transform trans in scrollContainer.transform)
        {
            Destroy(trans.gameObject);
        }
    }
    void OnEnable()
    {
        loginStuff.SetActive(true);
    }

    void LogIn()
    {
    }
}
