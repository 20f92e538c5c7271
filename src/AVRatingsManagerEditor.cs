/*
 * Editor ratings manager: a rating request only logs a message, then runs the base step.
 */
using UnityEngine;

public class AVRatingsManagerEditor : AVRatingsManager
{
    protected override void OnStart()
    {
		base.OnStart();
    }

    public override void AskToRate()
    {
        Debug.Log("Asking to rate");
        base.AskToRate();
    }
}
