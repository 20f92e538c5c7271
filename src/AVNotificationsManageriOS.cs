/*
 * iOS notification backend in which every override, including the permission request, is empty, so
 * these calls have no effect.
 */
using UnityEngine;
using System;

public class AVNotificationsManageriOS : AVNotificationsManager {
	
	override public void CancelNotifications ()
	{
		
	}
	
	override public void SetNotification (int notificationID, DateTime when, string title, string contents)
	{
		
	}
	
	public override void SetNotificationRepeating (int notificationID, DateTime when, int repeatWhen, string title, string contents)
	{
		
	}
	
	public override void RequestNotificationPermission()
	{
		
	}
}
