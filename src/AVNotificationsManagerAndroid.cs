/*
 * Android notification backend that forwards calls to the Android plugin, converting the target
 * DateTime to whole seconds since 1970-01-01 and repeat hours to seconds.
 */
using UnityEngine;
using System;

public class AVNotificationsManagerAndroid : AVNotificationsManager {
	
	public override void CancelNotifications ()
	{
		AVAndroidInterface.Notification.ClearNotifications();
	}
	
	public override void SetNotification (int notificationID, DateTime when, string title, string contents)
	{
		AVAndroidInterface.Notification.StartNotification(notificationID, (int)GetTime(when), title, contents);
	}
	
	public override void SetNotificationRepeating (int notificationID, DateTime when, int repeatWhen, string title, string contents)
	{
		// repeatWhen is in hours, so a value of 24 becomes 86400 seconds.
		int repeatSeconds = Mathf.RoundToInt(repeatWhen * 60 * 60);
		AVAndroidInterface.Notification.StartNotificationRepeating(notificationID, (int)GetTime(when), repeatSeconds, title, contents);
	}
	
	private double GetTime(DateTime when)
	{
		// The result is a double of seconds that callers cast to int.
		return (when - new DateTime (1970, 1, 1, 0, 0, 0)).TotalSeconds;
	}
}
