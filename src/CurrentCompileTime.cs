/*
 * Exposes a fixed timestamp string, readable at runtime without an instance.
 */
using UnityEngine;

public static class CurrentCompileTime {
	public static readonly string Time = "04/20/2015 10:27:40";
}
