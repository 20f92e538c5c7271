/*
 * Which button set a message box shows: YES/NO or OK.
 */
using UnityEngine;

public enum AVMsgBoxType 
{
	YES_NO = 0,
	OK = 1,
}
