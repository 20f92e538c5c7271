// Stand-in for 2D Toolkit's UI (tk2d): the scroll area and text mesh that the menus use.
using System;
using UnityEngine;

public class tk2dUIScrollableArea : MonoBehaviour
{
	float value;

	public event Action<tk2dUIScrollableArea> OnScroll;

	/// <summary>
	/// The scroll position, 0 to 1; setting it, as the player's drag does, raises OnScroll.
	/// </summary>
	public float Value
	{
		get => value;
		set
		{
			this.value = value;
			OnScroll?.Invoke(this);
		}
	}

	public void SetScrollPercentWithoutEvent(float percent)
	{
		value = percent;
	}
}

public class tk2dTextMesh : MonoBehaviour
{
	public string text { get; set; }
}

namespace tk2dGui.Scripts.Elements.Image
{
	/// <summary>
	/// Holds the namespace that the menu scripts import; nothing of it is used.
	/// </summary>
	internal static class NamespaceHolder
	{
	}
}
