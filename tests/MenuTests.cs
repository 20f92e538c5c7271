/*
 * Checks that AutoScroll moves a tk2d scrollable area between evenly spaced sections on a timer,
 * and that the leaderboard shows the login and clears its rows on logout. StartAutoScroll builds a
 * menu with 3 sections, a 2 s wait and a 1 s scroll. It records OnScroll events and steps one
 * half-second frame so the component starts. The tests read positions straight from area.Value.
 */
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

public class MenuTests
{
	static tk2dUIScrollableArea StartAutoScroll(List<float> scrolls)
	{
		GameObject menu = new GameObject("Menu");
		AutoScroll autoScroll = menu.AddComponent<AutoScroll>();
		autoScroll.scrollView = menu.AddComponent<tk2dUIScrollableArea>();
		autoScroll.NumberOfScrollSections = 3;
		autoScroll.TimeBetweenScrolls = 2;
		autoScroll.TimeToScroll = 1;
		// The area starts mid-way, but after the first frame the test expects Value 0, so auto
		// scrolling begins from section 0.
		autoScroll.scrollView.SetScrollPercentWithoutEvent(0.5f);
		// Auto scrolling is expected to raise no OnScroll event, while a Value set by hand raises
		// one.
		autoScroll.scrollView.OnScroll += area => scrolls.Add(area.Value);
		FrameLoop.Step(0.5f);
		return autoScroll.scrollView;
	}

	[Fact]
	public void AutoScrollVisitsTheSectionsInTurn()
	{
		List<float> scrolls = new List<float>();
		tk2dUIScrollableArea area = StartAutoScroll(scrolls);
		Assert.Equal(0, area.Value);

		FrameLoop.Step(0.5f);
		float previous = 0;
		// With 3 sections the stops are 0, 1/3, 2/3 and 1, and the order turns back at each end.
		foreach (int section in new[] { 1, 2, 3, 2, 1, 0, 1 })
		{
			// A scroll starts every 2 s and moves linearly for 1 s. The first starts at 2.0 s, is
			// halfway at 2.5 s and arrives at 3.0 s; the next starts at 4.0 s.
			FrameLoop.Run(1, 0.5f);
			Assert.Equal(previous, area.Value, 4);
			FrameLoop.Step(0.5f);
			// Halfway is the mean of the old and new stops, for example (0 + 1/3) / 2 = 1/6.
			Assert.Equal((previous + section / 3f) / 2, area.Value, 4);
			FrameLoop.Step(0.5f);
			previous = section / 3f;
			Assert.Equal(previous, area.Value, 4);
		}
		Assert.Empty(scrolls);
	}

	[Fact]
	public void ScrollByHandHoldsAndRestartsTheWait()
	{
		List<float> scrolls = new List<float>();
		tk2dUIScrollableArea area = StartAutoScroll(scrolls);
		FrameLoop.Run(2.5f, 0.5f);
		Assert.Equal(1 / 3f, area.Value, 4);

		// Setting Value at 3.0 s holds the area through 4.5 s. The scroll otherwise due at 4.0 s
		// then starts toward the next section in turn, 2/3, and is halfway at 5.0 s.
		area.Value = 0.9f;
		FrameLoop.Run(1.5f, 0.5f);
		Assert.Equal(0.9f, area.Value, 4);
		FrameLoop.Step(0.5f);
		Assert.Equal((0.9f + 2 / 3f) / 2, area.Value, 4);
		FrameLoop.Step(0.5f);
		Assert.Equal(2 / 3f, area.Value, 4);
		Assert.Equal(new[] { 0.9f }, scrolls);
	}

	[Fact]
	public void LeaderboardShowsLoginAndLogsOut()
	{
		GameObject board = new GameObject("Leaderboard");
		// The board starts inactive so that whatever it does on activation sees the fields wired
		// below.
		board.SetActive(false);
		Leaderboard leaderboard = board.AddComponent<Leaderboard>();
		leaderboard.scrollContainer = new GameObject("Scroll Container");
		leaderboard.loginStuff = new GameObject("Login");
		leaderboard.loginStuff.SetActive(false);
		for (int position = 1; position <= 2; position++)
		{
			GameObject row = new GameObject("Row");
			row.transform.parent = leaderboard.scrollContainer.transform;
			RankingPrefab ranking = row.AddComponent<RankingPrefab>();
			ranking.positionText = row.AddComponent<tk2dTextMesh>();
			ranking.SetData(new AVFacebookUser { UserName = "Friend" }, position + 3);
			// The position text shows the rank exactly as given, 4 and then 5.
			Assert.Equal((position + 3).ToString(), ranking.positionText.text);
		}

		board.SetActive(true);
		Assert.True(leaderboard.loginStuff.activeSelf);

		board.SendMessage("Logout");
		// Logout removes the rows only after a frame: both remain right after the call and none
		// after one step.
		Assert.Equal(2, leaderboard.scrollContainer.transform.Cast<Transform>().Count());
		FrameLoop.Step(0.5f);
		Assert.Empty(leaderboard.scrollContainer.transform.Cast<Transform>());
	}
}
