using UnityEngine;
using Xunit;

public class AdTests
{
	static GreenTeaAdManager StartManager()
	{
		GameObject ads = new GameObject("GreenTeaAdManager");
		GreenTeaAdManager manager = ads.AddComponent<GreenTeaAdManager>();
		manager.Helper = ads.AddComponent<VideoRewardHelper>();
		FrameLoop.Step(0.5f);
		AVMsgBox.Answer(AVMsgBoxResponse.OK);
		return manager;
	}

	[Fact]
	public void RewardedVideoPaysOutAndSaves()
	{
		GreenTeaAdManager manager = StartManager();
		int coins = SaveData.Coins, gems = SaveData.Gems, calls = 0;

		string log = Log.Capture(() => GreenTeaAdManager.ShowVideo(RewardType.Coins, success => { if (success) calls++; }));

		Assert.Equal(coins + 1000, SaveData.Coins);
		Assert.Equal(SaveData.Coins, PlayerPrefs.GetInt("Coins"));
		Assert.Contains("[Video Advert] You got 1000 coins! [OK]", log);
		Assert.True(AVMsgBox.IsShowingDialog());
		Assert.Equal(1, calls);
		GreenTeaAdManager.VideoShown("incentivized_result_complete", "default");
		Assert.Equal(coins + 1000, SaveData.Coins);
		Assert.Equal(1, calls);
		AVMsgBox.Answer(AVMsgBoxResponse.OK);
		Assert.False(AVMsgBox.IsShowingDialog());

		manager.RewardClosed("closed");
		GreenTeaAdManager.ShowVideo(RewardType.Gems, null);
		Assert.Equal(gems + 1, SaveData.Gems);
		Assert.Equal(SaveData.Gems, PlayerPrefs.GetInt("Gems"));
		Assert.Equal(SaveData.Coins, PlayerPrefs.GetInt("Coins"));
		AVMsgBox.Answer(AVMsgBoxResponse.OK);
	}

	[Fact]
	public void NoVideoTellsThePlayerAndFetchesAnother()
	{
		StartManager();
		GreenTeaAdManager.ShowVideo(RewardType.Coins, null);
		AVMsgBox.Answer(AVMsgBoxResponse.OK);
		int coins = SaveData.Coins;
		bool called = false;

		string log = Log.Capture(() => GreenTeaAdManager.ShowVideo(RewardType.Coins, success => called = true));

		Assert.Contains("[Video Advert] No Video Available [OK]", log);
		Assert.Equal(coins, SaveData.Coins);
		Assert.False(called);
		Assert.True(GreenTeaAdManager.AdLoaded());
		AVMsgBox.Answer(AVMsgBoxResponse.OK);
		GreenTeaAdManager.ShowVideo(RewardType.Coins, null);
		Assert.Equal(coins + 1000, SaveData.Coins);
		AVMsgBox.Answer(AVMsgBoxResponse.OK);
	}

	[Fact]
	public void IncompleteVideoPaysNothing()
	{
		int coins = SaveData.Coins;
		bool? called = null;
		GreenTeaAdManager.type = RewardType.Coins;
		GreenTeaAdManager.UpdateCallBack = success => called = success;

		string log = Log.Capture(() => GreenTeaAdManager.VideoShown("incentivized_result_incomplete", "default"));

		Assert.Contains("[Ad failed]", log);
		Assert.Null(called);

		AVMsgBox.Show("Other", "box", AVMsgBoxType.YES_NO);
		GreenTeaAdManager.VideoShown("incentivized_result_incomplete", "default");

		Assert.False(called);
		Assert.Null(GreenTeaAdManager.UpdateCallBack);
		Assert.Equal(coins, SaveData.Coins);
		AVMsgBox.Answer(AVMsgBoxResponse.OK);
		GreenTeaAdManager.type = RewardType.none;
		GreenTeaAdManager.UpdateCallBack = null;
	}

	[Fact]
	public void InterstitialIsFetchedAgainOnClose()
	{
		GreenTeaAdManager manager = StartManager();

		Assert.Contains("interstitial shown", Log.Capture(GreenTeaAdManager.ShowInterstitial));
		Assert.Equal("", Log.Capture(GreenTeaAdManager.ShowInterstitial));
		manager.InterstitialClose("closed");
		Assert.Contains("interstitial shown", Log.Capture(GreenTeaAdManager.ShowInterstitial));
	}

	[Fact]
	public void LoadedBannerIsHiddenUnlessWanted()
	{
		GreenTeaAdManager manager = StartManager();

		GreenTeaAdManager.DisplayBanner = true;
		manager.BannerLoaded("loaded", "default");
		Assert.True(GreenTeaAdManager.ShowingBanner);

		GreenTeaAdManager.DisplayBanner = false;
		GreenTeaAdManager.LoadedBanner = false;
		manager.BannerLoaded("loaded", "default");
		Assert.True(GreenTeaAdManager.LoadedBanner);
		Assert.False(GreenTeaAdManager.ShowingBanner);
		Assert.False(GreenTeaAdManager.DisplayBanner);
	}

	[Fact]
	public void MessageBoxHandsTheAnswerToItsHandler()
	{
		AVMsgBoxResponse? answer = null;
		AVMsgBox.Show("Rate", "Rate us?", AVMsgBoxType.YES_NO, response => answer = response);

		Assert.True(AVMsgBox.IsShowingDialog());
		AVMsgBox.Answer(AVMsgBoxResponse.NO);
		Assert.False(AVMsgBox.IsShowingDialog());
		Assert.Equal(AVMsgBoxResponse.NO, answer);
	}
}
