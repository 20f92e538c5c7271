// Stand-in for the Android side of the game's native plugin (AVAndroidInterface): store links and
// mail open through Application.OpenURL, and notifications are kept in a schedule.
using System;
using System.Collections.Generic;
using System.Reflection;
using UnityEngine;

public static class AVAndroidInterface
{
	public static class HouseAds
	{
		public static void ShowAppLinkInMarketPlaceWithReferral(string url, string appName, string slotId)
		{
			Application.OpenURL(url);
		}

		public static void ShowMoreGamesInMarketPlace()
		{
			Application.OpenURL("market://search?q=pub:ixnono");
		}
	}

	public static class Notification
	{
		/// <summary>
		/// The notifications that are scheduled; a new one replaces the one with its id.
		/// </summary>
		public static readonly List<ScheduledNotification> Scheduled = new List<ScheduledNotification>();

		public static void StartNotification(int id, int secondsSince1970, string title, string contents)
		{
			StartNotificationRepeating(id, secondsSince1970, 0, title, contents);
		}

		public static void StartNotificationRepeating(int id, int secondsSince1970, int repeatSeconds, string title, string contents)
		{
			Scheduled.RemoveAll(notification => notification.Id == id);
			Scheduled.Add(new ScheduledNotification(id, secondsSince1970, repeatSeconds, title, contents));
		}

		public static void ClearNotifications()
		{
			Scheduled.Clear();
		}

		public static void OpenEmail(string to, string subject, string contents)
		{
			Application.OpenURL("mailto:" + to + "?subject=" + Uri.EscapeDataString(subject) + "&body=" + Uri.EscapeDataString(contents));
		}

		/// <summary>
		/// The running program's version.
		/// </summary>
		public static string GetVersion()
		{
			return Assembly.GetEntryAssembly().GetName().Version.ToString();
		}
	}
}

public record ScheduledNotification(int Id, int SecondsSince1970, int RepeatSeconds, string Title, string Contents);
