/*
 * iOS ratings manager: a rating request goes through the binding with the app id before the base
 * step, the version comes from the binding, and email opens a mailto URL.
 */
using UnityEngine;

public class AVRatingsManagerIOS : AVRatingsManager
{
    protected override void OnStart()
    {
		base.OnStart();
    }

    public override void AskToRate()
    {
		AVRatingsManagerBinding.AskToRate("YOUR_IOS_APP_ID");
        base.AskToRate();
    }

    public override void OpenEmail(string sendTo, string subject, string contents)
    {
        Application.OpenURL("mailto:" + sendTo + "?subject=" + MyEscapeURL(subject) + "&body=" + MyEscapeURL(contents));

    }
    private string MyEscapeURL(string url)
    {
        // mailto text doesn't read + as a space, so each + that EscapeURL makes becomes %20, e.g.
        // "hi there" gives "hi%20there"; a literal + was already escaped as %2B.
        return WWW.EscapeURL(url).Replace("+", "%20");
    }

    public override string GetVersion()
    {
        return AVRatingsManagerBinding.GetVersion();
    }
}
