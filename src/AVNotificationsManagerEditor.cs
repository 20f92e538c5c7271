/*
 * Notification backend whose overrides are all empty, so scheduling and cancelling calls do
 * nothing.
 */
using System;

public class AVNotificationsManagerEditor : AVNotificationsManager
{
	public override void CancelNotifications ()
	{
		
	}
	
	public override void SetNotification (int notificationID, DateTime when, string title, string contents)
	{
		
	}
	
	public override void SetNotificationRepeating (int notificationID, DateTime when, int repeatWhen, string title, string contents)
	{
		
	}
}
