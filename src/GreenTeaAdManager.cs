/*
 * Drives Heyzap interstitial and incentivized video ads and pays rewards for finished videos.
 * Start fetches both ad kinds, registers VideoShown as the video result listener and copies the
 * scene's helper into a static field. ShowVideo stores the reward type and a callback in static
 * state, and VideoShown reads that state when the result arrives. The banner calls only track
 * flags here.
 */
using UnityEngine;

public class GreenTeaAdManager : MonoBehaviour {//android

	/// <summary>
	/// While this is none, VideoShown ignores every video result, so only ShowVideo arms a payout.
	/// </summary>
	public static RewardType type = RewardType.none;
	public static bool DisplayBanner;
	public static bool LoadedBanner;


	private static VideoRewardHelper Statichelper;
	[SerializeField] public VideoRewardHelper Helper;
	private static bool showingBanner;
	private static bool firstBanner = true;
	private static Heyzap.HZIncentivizedAd.AdDisplayListener displayListener;
	private bool firstLoad = true;
	public static System.Action<bool> UpdateCallBack;
	public void Start(){
		PluginInterface.BillingInstance.Create();
		
		//fetch stuff
		Heyzap.HZInterstitialAd.Fetch();
		Heyzap.HZIncentivizedAd.SetDisplayListener(VideoShown);
		Heyzap.HZIncentivizedAd.Fetch();
		ShowBanner();
		DisplayBanner = false;
		showingBanner = false;
		firstBanner = true;
		// HandelAdReward reports rewards through this static copy, so Start must run before any
		// reward is paid.
		Statichelper = Helper;
	}

	public void RewardedReady(string value){

	}

	public void OnRewardedVideoLoaded(string value){
		firstLoad = false;
	}

	public void OnRewardedVideoStarted(string value){
		
	}


	public void RewardedOpen(string value){

	}
	public void BannerLoaded(string value, string tag){
		// Only a "loaded" value counts; if no banner was asked for, the loaded banner is hidden at
		// once.
		if(value == "loaded"){
			LoadedBanner = true;
			if(DisplayBanner){
				showingBanner = true;
			}else{
				HideBanner();
			}
			Debug.Log("Loaded banner:"+DisplayBanner);
		}
	}
	public static void ShowInterstitial(){
		Heyzap.HZInterstitialAd.Show ();
	}
	public void InterstitialClose(string value){
		// Fetching again after a close readies the next interstitial.
		Heyzap.HZInterstitialAd.Fetch();
		ShowBanner();
	}

	public void RewardClosed(string value){
		Heyzap.HZIncentivizedAd.Fetch();
	}

	public void OnRewardedFail(string value){
	}

	public static void VideoShown(string value, string tag){
		if(type == RewardType.none){
			return;
		}
		if(value == "incentivized_result_complete"){
			// The reward is paid before type is reset, because HandelAdReward chooses the reward
			// by type.
			HandelAdReward();
			type = RewardType.none;
		}else if(value == "incentivized_result_incomplete"){
			// An incomplete video shows a failure box unless one is already open, in which case
			// the callback gets false.
			if(type != RewardType.none && !AVMsgBox.IsShowingDialog()){
				AVMsgBox.Show("Ad failed", "Advert failed to load or was skiped", AVMsgBoxType.OK);
			}else if(UpdateCallBack != null){
				UpdateCallBack(false);
				UpdateCallBack = null;
			}
		}
	}

	public static bool ShowingBanner{get{return showingBanner;}}

	private static void HandelAdReward(){
		string reward = "nothing";
		if(type == RewardType.Coins){
			// Coins are saved at once with SaveCoins, and everything is saved again at the end.
			int AmountOfCoins = 1000;
			SaveData.Coins += AmountOfCoins;
			SaveData.SaveCoins();
			reward = AmountOfCoins + " coins";
		}else if(type == RewardType.Gems){
			SaveData.Gems += 1;
			SaveData.SaveAll();
			reward = "a gem";
		}
		if(type == RewardType.none){
			if(UpdateCallBack != null){
				UpdateCallBack(true);
				UpdateCallBack = null;
			}
		}else{
			Statichelper.VideoWatched(reward);
		}
		SaveData.SaveAll();
	}

	public static void ShowBanner(){
	}



	public static void HideBanner(){
		Debug.Log("Hideing banner");
		showingBanner = false;
		DisplayBanner = false;
	}

	public static float GetBannerHight(){
		return 0;
	}
	/// <summary>
	/// Type and callback are stored only when a video is ready; otherwise a fresh fetch lets a
	/// later call succeed.
	/// </summary>
	public static void ShowVideo(RewardType newtype, System.Action<bool> newUpdate){
		if(Heyzap.HZIncentivizedAd.IsAvailable()){
			type = newtype;
			UpdateCallBack = newUpdate;
			Heyzap.HZIncentivizedAd.Show();
		}else{
			AVMsgBox.Show("Video Advert","No Video Available", AVMsgBoxType.OK);
			Heyzap.HZIncentivizedAd.Fetch();
		}
	}

	public static bool AdLoaded (){
		return Heyzap.HZIncentivizedAd.IsAvailable();
	}

}
