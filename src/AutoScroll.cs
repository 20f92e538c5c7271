/*
 * Scrolls a tk2d scrollable area back and forth between evenly spaced sections on a timer. Update
 * picks the next section every TimeBetweenScrolls seconds, then eases the scroll percent there
 * over TimeToScroll seconds. A user scroll restarts the wait and ends the current ease.
 */
using UnityEngine;

public class AutoScroll : MonoBehaviour {

	public tk2dUIScrollableArea scrollView;
	public int NumberOfScrollSections;
	public float TimeToScroll;
	public float TimeBetweenScrolls;
	private int CurrentScrollSection;
	private float timeSinceScroll;
	private int scrollPlus = 1;
	private int scrollSection;
	private float prevScrollSection;
	private float scrollTo;
	private float scrollTime;
	// Use this for initialization
	void Start () {
		scrollView.SetScrollPercentWithoutEvent(0);
		scrollView.OnScroll+=ScrollView_OnScroll;
		timeSinceScroll = Time.time;
	}

	void ScrollView_OnScroll (tk2dUIScrollableArea obj)
	{
		timeSinceScroll = Time.time;
		scrollTo = obj.Value;
		// The user's position becomes the start of the next ease, and a scrollTime of 1 stops
		// Update from easing over the user.
		prevScrollSection = scrollTo;
		scrollTime = 1;
	}
	
	// Update is called once per frame
	void Update () {
		
		if(Time.time - timeSinceScroll >= TimeBetweenScrolls){
			timeSinceScroll = Time.time;
			prevScrollSection = scrollTo;
			// With NumberOfScrollSections 3 the index runs 1, 2, 3, 2, 1, 0, 1, flipping direction
			// at each end.
			CurrentScrollSection+=scrollPlus;
			if(CurrentScrollSection == NumberOfScrollSections){
				scrollPlus = -1;
			}else if(CurrentScrollSection == 0){
				scrollPlus = 1;
			}
			scrollSection = CurrentScrollSection;
			scrollTime = 0;
		}

		if(scrollTime < 1){
			if(scrollTime < 1){
				scrollTime+=Time.deltaTime/TimeToScroll;
			}else{
				scrollTime = 1;
			}
			// Section 2 of 4 targets 0.5; Mathf.Lerp clamps its t, so a scrollTime past 1 still
			// lands on the target.
			scrollTo = Mathf.Lerp(prevScrollSection, 1.0f/NumberOfScrollSections * scrollSection, scrollTime);
			scrollView.SetScrollPercentWithoutEvent(scrollTo);
		}
	}
}
