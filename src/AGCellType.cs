/*
 * Numbered kinds of level cell, from straight track to office pieces.
 */
using UnityEngine;

public enum AGCellType
{
	STRAIGHT = 0x00000000,
	BALCONY = 0x00000001,
	DECLINE = 0x00000002,
	OFFICE_START = 0x00000003,
	OFFICE_INNER = 0x00000004,
	OFFICE_END = 0x00000005 
}
