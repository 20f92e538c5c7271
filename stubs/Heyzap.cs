// Stand-in for the Heyzap ad service's Unity plugin: Fetch makes one ad available and Show uses it
// up; a shown rewarded video reports its completion to the display listener.
using UnityEngine;

namespace Heyzap
{
	public static class HZInterstitialAd
	{
		static bool available;

		public static void Fetch()
		{
			available = true;
		}

		public static void Show()
		{
			if (!available)
				return;
			available = false;
			Debug.Log("Heyzap: interstitial shown");
		}
	}

	public static class HZIncentivizedAd
	{
		public delegate void AdDisplayListener(string state, string tag);

		static bool available;
		static AdDisplayListener listener;

		public static void SetDisplayListener(AdDisplayListener displayListener)
		{
			listener = displayListener;
		}

		public static void Fetch()
		{
			available = true;
		}

		public static bool IsAvailable()
		{
			return available;
		}

		public static void Show()
		{
			if (!available)
				return;
			available = false;
			Debug.Log("Heyzap: rewarded video shown");
			listener?.Invoke("incentivized_result_complete", "default");
		}
	}
}
