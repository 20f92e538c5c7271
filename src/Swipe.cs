/*
 * Stores swipe start and end points and times, plus a minimum-distance constant and direction
 * enum.
 */
using UnityEngine;

public class Swipe
{
	#region Consts & Enums
	
	public const float minSwipeDistance = 0.08f;

	public enum SwipeDirection
	{
		Up,
		Down,
		Left,
		Right,
		None
	};
	#endregion Consts & Enums

	public Vector3 swipeStart;
	public Vector3 swipeEnd;
	public float swipeStartTime;
	public float swipeEndTime;
	
}
