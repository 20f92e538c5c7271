// The start: does Unity's part for the game's scripts. It builds the scene as the game's would, runs
// the frame loop for the game seconds given (10 by default), then sends pause and quit.
using System;
using System.Globalization;
using UnityEngine;

float seconds = args.Length > 0 ? float.Parse(args[0], CultureInfo.InvariantCulture) : 10;

GameObject ads = new GameObject("GreenTeaAdManager");
GreenTeaAdManager adManager = ads.AddComponent<GreenTeaAdManager>();
adManager.Helper = ads.AddComponent<VideoRewardHelper>();

GameObject menu = new GameObject("Menu");
AutoScroll autoScroll = menu.AddComponent<AutoScroll>();
autoScroll.scrollView = menu.AddComponent<tk2dUIScrollableArea>();
autoScroll.NumberOfScrollSections = 3;
autoScroll.TimeToScroll = 1;
autoScroll.TimeBetweenScrolls = 2;

GameObject leaderboardObject = new GameObject("Leaderboard");
leaderboardObject.SetActive(false);
Leaderboard leaderboard = leaderboardObject.AddComponent<Leaderboard>();
leaderboard.scroll = leaderboardObject.AddComponent<tk2dUIScrollableArea>();
leaderboard.scrollContainer = new GameObject("Scroll Container");
leaderboard.rankingPrefab = new GameObject("Ranking");
leaderboard.rankingPrefab.transform.parent = leaderboard.scrollContainer.transform;
RankingPrefab ranking = leaderboard.rankingPrefab.AddComponent<RankingPrefab>();
ranking.positionText = leaderboard.rankingPrefab.AddComponent<tk2dTextMesh>();
ranking.SetData(new AVFacebookUser { UserName = "Player" }, 1);
leaderboard.loginStuff = new GameObject("Login");
leaderboard.loginStuff.SetActive(false);
leaderboardObject.SetActive(true);

new GameObject("BMXEnvironmentManager").AddComponent<BMXEnvironmentManager>().Load(enCellTheme.Outside);
new GameObject("Ratings").AddComponent<AVRatingsManagerAndroid>();

HouseAdsTrackingServerInterface tracking = HouseAdsTrackingServerInterface.Instance;
tracking.Init();
tracking.StartPeriodicalDataSend();

// The menu's house ad is seen and pressed once.
AVHouseAd houseAd = new AVHouseAd { slotId = "menu", updateTime = 1, adURL = "market://details?id=" + AVAppConstants.AndroidPackageName };
tracking.AddImpressionData(houseAd.slotId, houseAd.updateTime);
houseAd.AdvertPressed();
tracking.AddClicksData(houseAd.slotId, houseAd.updateTime);

FrameLoop.Run(seconds, 0.02f);
Console.WriteLine("Ran " + seconds + " game seconds; scroll at " + autoScroll.scrollView.Value + ", login panel active: " + leaderboard.loginStuff.activeSelf);
FrameLoop.Pause(true);
FrameLoop.WaitForDownloads();
FrameLoop.Quit();
FrameLoop.WaitForDownloads();
