/*
 * Numbers the nine bike characters 0 to 8, in the same order as the prefab path constants.
 */
using UnityEngine;

public class BMXCharacterBikeIds : MonoBehaviour
{
	public const int BLAZE = 0;
	public const int BUTTERCUP = 1;
	public const int DONKEY = 2;
	public const int MISTY = 3;
	public const int SHADOW = 4;
	public const int SNOWY = 5;
	public const int SUGAR_LUMP = 6;
	public const int SWEETIE = 7;
	public const int REINDEER = 8;
}
