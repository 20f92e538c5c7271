using UnityEngine;

/// <summary>
/// The platform's ratings and feedback calls; each platform overrides what its plugin does.
/// </summary>
public abstract class AVRatingsManager : MonoBehaviour
{
	void Start()
	{
		OnStart();
	}

	protected virtual void OnStart()
	{
	}

	public virtual void AskToRate()
	{
	}

	/// <summary>
	/// Opens a mailto: link with the text as given, unescaped.
	/// </summary>
	public virtual void OpenEmail(string sendTo, string subject, string contents)
	{
		Application.OpenURL("mailto:" + sendTo + "?subject=" + subject + "&body=" + contents);
	}

	public virtual string GetVersion()
	{
		return string.Empty;
	}
}
