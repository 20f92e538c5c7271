/*
 * Drives the house ad tracking singleton against a local log server that every HTTP request
 * reaches through the default proxy. The tests check when queued impressions and clicks are
 * uploaded: on pause, on quit, on the periodic timer, and again after failures. Server.Posts keeps
 * growing across tests, and PostsOf returns only the posts that arrived since it started, so no
 * test needs a reset. Ad presses are checked through the URLs handed to Application.
 */
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Threading;
using UnityEngine;
using Xunit;

public class HouseAdTests
{
	/// <summary>
	/// The port is read back from Server.Port rather than fixed, so the proxy follows whatever port
	/// the server holds.
	/// </summary>
	static readonly HouseAdLogServer Server = new HouseAdLogServer(0);
	static readonly HouseAdsTrackingServerInterface Tracking = HouseAdsTrackingServerInterface.Instance;

	static HouseAdTests()
	{
		// Any HttpClient without its own proxy now sends its requests to the log server.
		HttpClient.DefaultProxy = new WebProxy("http://127.0.0.1:" + Server.Port);
	}

	/// <summary>
	/// Runs the action and the uploads that it starts; gives the POSTs that the server got meanwhile.
	/// </summary>
	static List<LogPost> PostsOf(System.Action action)
	{
		// Counting first lets PostsOf skip the posts left by earlier tests.
		int before = Server.Posts.Count;
		action();
		FrameLoop.WaitForDownloads();
		// The lock is taken because the server adds to this list while it is being read.
		lock (Server.Posts)
			return Server.Posts.Skip(before).ToList();
	}

	[Fact]
	public void PauseUploadsImpressionsAndClicks()
	{
		Tracking.AddImpressionData("slotA", 3);
		// The wait of over a second is what the expected records tell apart. slotA, added first,
		// carries 1 where slotB carries 0.
		Thread.Sleep(1100);
		Tracking.AddImpressionData("slotB", 5);
		Tracking.AddClicksData("slotA", 3);

		List<LogPost> posts = PostsOf(() => FrameLoop.Pause(true));

		// Impressions and clicks go in separate posts, one for each log path.
		Assert.Equal(2, posts.Count);
		LogPost impressions = posts.Single(post => post.Path == "/log/impression");
		Assert.Equal("YOUR_ANDROID_APP_ID", impressions.App);
		Assert.Equal(new[] { new LogRecord("slotA", 1, "3"), new LogRecord("slotB", 0, "5") }, impressions.Records);
		Assert.Equal(new[] { new LogRecord("slotA", 0, "3") }, posts.Single(post => post.Path == "/log/click").Records);
		// A second pause sends nothing, so a successful upload empties the queue.
		Assert.Empty(PostsOf(() => FrameLoop.Pause(true)));
	}

	[Fact]
	public void ResumeAndEmptyQueueSendNothingAndQuitSends()
	{
		Assert.Empty(PostsOf(() => FrameLoop.Pause(true)));
		Tracking.AddClicksData("slotC", 2);
		// Resuming sends nothing; the queued click waits until quit.
		Assert.Empty(PostsOf(() => FrameLoop.Pause(false)));

		List<LogPost> posts = PostsOf(FrameLoop.Quit);

		Assert.Equal("slotC", Assert.Single(Assert.Single(posts).Records).Slot);
	}

	[Fact]
	public void PeriodicSendWaitsTwoGameMinutes()
	{
		Tracking.StartPeriodicalDataSend();
		Tracking.AddImpressionData("slotD", 1);

		// Running 119.5 s in half-second frames stays short of two minutes. The next step reaches
		// 120 s and sends slotD.
		Assert.Empty(PostsOf(() => FrameLoop.Run(119.5f, 0.5f)));
		Assert.Equal("slotD", Assert.Single(Assert.Single(PostsOf(() => FrameLoop.Step(0.5f))).Records).Slot);
	}

	[Fact]
	public void FailedUploadIsTriedThreeTimesAndKept()
	{
		Tracking.AddImpressionData("slotE", 4);
		Server.AnswerErrors = true;

		List<LogPost> failed = PostsOf(() => FrameLoop.Pause(true));
		Server.AnswerErrors = false;

		// One pause makes three tries, each answered 500. The record is kept and succeeds with 200
		// on the next pause.
		Assert.Equal(3, failed.Count);
		Assert.All(failed, post => Assert.Equal(500, post.Status));
		LogPost sent = Assert.Single(PostsOf(() => FrameLoop.Pause(true)));
		Assert.Equal(200, sent.Status);
		Assert.Equal("slotE", Assert.Single(sent.Records).Slot);
	}

	[Fact]
	public void AdsOpenTheStore()
	{
		new AVHouseAd { adURL = "market://details?id=some.game" }.AdvertPressed();
		Assert.Equal("market://details?id=some.game", Application.OpenedURLs.Last());

		AVHouseAdInterface.OpenHouseAdUrl("market://details?id=some.game", "slot7");
		// The slot goes into utm_medium inside a URL-encoded referrer that is appended to the
		// store link.
		Assert.Equal("market://details?id=some.game&referrer=utm_source%3Dcom.ixnono.princessrunner%26utm_medium%3Dslot7", Application.OpenedURLs.Last());

		AVHouseAdInterface.OpenMoreGamesPage();
		Assert.StartsWith("market://search", Application.OpenedURLs.Last());
	}
}
