/*
 * Checks that the notification manager singleton is the Android one and that it schedules and
 * cancels through AVAndroidInterface. It also checks that the Android, iOS and editor rating
 * managers open store and mail links and report a version. StartCounter counts OnStart calls to
 * show that the start hook runs once across frames.
 */
using System;
using System.Linq;
using System.Reflection;
using UnityEngine;
using Xunit;

public class NotificationRatingTests
{
	[Fact]
	public void NotificationsAreScheduledOnAndroid()
	{
		AVNotificationsManager manager = AVNotificationsManager.Instance;
		// Instance returns the same object each time, an Android manager on a GameObject named
		// AVNotificationManager.
		Assert.Same(manager, AVNotificationsManager.Instance);
		Assert.IsType<AVNotificationsManagerAndroid>(manager);
		Assert.Equal("AVNotificationManager", manager.gameObject.name);
		DateTime when = new DateTime(2027, 1, 2, 3, 4, 5);

		manager.SetNotification(1, when, "Come back", "Coins wait");
		manager.SetNotificationRepeating(2, when, 24, "Daily", "Ride again");

		// Both notifications expect the same trigger value from when. A repeat of 24 hours becomes
		// 86400 seconds (24 × 3600), and the one-off notification has 0.
		Assert.Equal(new[]
		{
			new ScheduledNotification(1, 1798859045, 0, "Come back", "Coins wait"),
			new ScheduledNotification(2, 1798859045, 86400, "Daily", "Ride again")
		}, AVAndroidInterface.Notification.Scheduled);
		manager.CancelNotifications();
		Assert.Empty(AVAndroidInterface.Notification.Scheduled);
	}

	/// <summary>
	/// Counts OnStart calls, then calls the base so the normal start still runs.
	/// </summary>
	class StartCounter : AVRatingsManagerAndroid
	{
		public int starts;

		protected override void OnStart()
		{
			starts++;
			base.OnStart();
		}
	}

	[Fact]
	public void AndroidRatingsGoThroughThePlugins()
	{
		StartCounter ratings = new GameObject("Ratings").AddComponent<StartCounter>();
		FrameLoop.Step(0.5f);
		FrameLoop.Step(0.5f);
		// Two frames give one start, so OnStart does not run again each frame.
		Assert.Equal(1, ratings.starts);

		ratings.AskToRate();
		Assert.StartsWith("market://details?id=", Application.OpenedURLs.Last());
		ratings.OpenEmail("a@b.c", "Hi there", "Body");
		// Android encodes the space in the subject as %20; the editor leaves it raw below.
		Assert.Equal("mailto:a@b.c?subject=Hi%20there&body=Body", Application.OpenedURLs.Last());
		// Android reports the entry assembly's version, where the editor gives an empty string.
		Assert.Equal(Assembly.GetEntryAssembly().GetName().Version.ToString(), ratings.GetVersion());
	}

	[Fact]
	public void IosAndEditorMailLinks()
	{
		new GameObject("Ratings").AddComponent<AVRatingsManagerIOS>().OpenEmail("a@b.c", "Hi there", "Body");
		Assert.Equal("mailto:a@b.c?subject=Hi%20there&body=Body", Application.OpenedURLs.Last());

		AVRatingsManagerEditor editor = new GameObject("Ratings").AddComponent<AVRatingsManagerEditor>();
		Assert.Contains("Asking to rate", Log.Capture(editor.AskToRate));
		editor.OpenEmail("a@b.c", "Hi there", "Body");
		Assert.Equal("mailto:a@b.c?subject=Hi there&body=Body", Application.OpenedURLs.Last());
		Assert.Equal(string.Empty, editor.GetVersion());
	}
}
