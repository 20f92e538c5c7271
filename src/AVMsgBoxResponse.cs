/*
 * Which button answered a message box: YES, NO or OK.
 */
using UnityEngine;

public enum AVMsgBoxResponse 
{
	YES = 0, 
	NO = 1, 
	OK = 2
}
