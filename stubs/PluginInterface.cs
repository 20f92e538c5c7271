// Stand-in for the native store and billing plugin (PluginInterface): store pages open through
// Application.OpenURL, and billing owns nothing, so every purchase answers unpaid.
using System.Reflection;
using UnityEngine;

public static class PluginInterface
{
	public static readonly NativeInterface NativeInstance = new NativeInterface();
	public static readonly BillingInterface BillingInstance = new BillingInterface();
}

public class NativeInterface
{
	public void OpenStoreToApp(string url)
	{
		Application.OpenURL(url);
	}

	/// <summary>
	/// Opens the store page of the running program for rating.
	/// </summary>
	public void OpenStoreToRate()
	{
		Application.OpenURL("market://details?id=" + Assembly.GetEntryAssembly().GetName().Name);
	}
}

public class BillingInterface
{
	public void Create()
	{
		Debug.Log("Billing: started, nothing owned");
	}
}
