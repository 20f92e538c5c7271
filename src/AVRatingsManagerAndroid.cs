/*
 * Android ratings manager: a rating request opens the store through the native plugin before the
 * base step, and email and version queries pass straight to the Android notification interface.
 */
using UnityEngine;

public class AVRatingsManagerAndroid : AVRatingsManager
{
    protected override void OnStart()
    {
		base.OnStart();
    }

    public override void AskToRate()
    {
        PluginInterface.NativeInstance.OpenStoreToRate();
        base.AskToRate();
    }

    public override void OpenEmail(string sendTo, string subject, string contents)
    {
        AVAndroidInterface.Notification.OpenEmail(sendTo, subject, contents);
    }

    public override string GetVersion()
    {
        return AVAndroidInterface.Notification.GetVersion();
    }
}
