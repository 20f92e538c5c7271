/*
 * Mac ratings manager: a rating request just runs the base step.
 */
using UnityEngine;
using Newtonsoft.Json;


public class AVRatingsManagerMac : AVRatingsManager
{
    protected override void OnStart()
    {
		base.OnStart();
    }

    public override void AskToRate()
    {
        base.AskToRate();
    }
}
