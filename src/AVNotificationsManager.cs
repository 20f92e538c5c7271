/*
 * Abstract base for scheduling local notifications, reached through a lazily created singleton
 * that lives on its own persistent GameObject. Subclasses supply cancel, one-shot and repeating
 * scheduling; permission requests default to doing nothing.
 */
using UnityEngine;
using System;

public abstract class AVNotificationsManager : MonoBehaviour {
	
	public static AVNotificationsManager m_Instance = null;
	
	protected AVNotificationsManager()
	{
	}
	
	public static AVNotificationsManager Instance
	{
		get
		{ 
			// The first access creates the AVNotificationsManagerAndroid component on every
			// platform and keeps its object across scene loads.
			if (m_Instance == null)
			{
				m_Instance = new GameObject().AddComponent<AVNotificationsManagerAndroid>();
				m_Instance.gameObject.name = "AVNotificationManager";
				DontDestroyOnLoad(m_Instance.gameObject);
			}
			return m_Instance; 
		}
	}
	
	public abstract void CancelNotifications();
	public abstract void SetNotification(int notificationID, DateTime when, string title, string contents);
	public abstract void SetNotificationRepeating(int notificationID, DateTime when, int repeatWhen, string title, string contents);
	
	public virtual void RequestNotificationPermission()
	{
		
	}
}
