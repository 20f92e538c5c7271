/*
 * Constant Resources paths for each bike character's prefab and its title animation, one pair per
 * character, given without file extensions as Resources.Load expects. The class holds only
 * constants, so callers read them through the class name and need no instance on a GameObject.
 */
using UnityEngine;

public class BMXBikeCharacterPrefabPaths : MonoBehaviour
{
	/// <summary>
	/// BLAZE points at Princess2 and BUTTERCUP at Princess1, so folder numbers do not follow
	/// constant order for these two; DONKEY through SWEETIE map to Princess3 through Princess8.
	/// </summary>
	public const string BLAZE = "Characters/Princesses/Princess2";
	public const string BUTTERCUP = "Characters/Princesses/Princess1";
	public const string DONKEY = "Characters/Princesses/Princess3";
	public const string MISTY = "Characters/Princesses/Princess4";
	public const string SHADOW = "Characters/Princesses/Princess5";
	public const string SNOWY = "Characters/Princesses/Princess6";
	public const string SUGAR_LUMP = "Characters/Princesses/Princess7";
	public const string SWEETIE = "Characters/Princesses/Princess8";
	/// <summary>
	/// The reindeer sits under the Pet folder rather than Princesses.
	/// </summary>
	public const string REINDEER = "Characters/Pet/Reindeer";

	/// <summary>
	/// Title paths repeat the character numbering under a TitleAnims subfolder.
	/// </summary>
	public const string BLAZE_TITLE = "Characters/Princesses/TitleAnims/Princess2Title";
	public const string BUTTERCUP_TITLE = "Characters/Princesses/TitleAnims/Princess1Title";
	public const string DONKEY_TITLE = "Characters/Princesses/TitleAnims/Princess3Title";
	public const string MISTY_TITLE = "Characters/Princesses/TitleAnims/Princess4Title";
	public const string SHADOW_TITLE = "Characters/Princesses/TitleAnims/Princess5Title";
	public const string SNOWY_TITLE = "Characters/Princesses/TitleAnims/Princess6Title";
	public const string SUGAR_LUMP_TITLE = "Characters/Princesses/TitleAnims/Princess7Title";
	public const string SWEETIE_TITLE = "Characters/Princesses/TitleAnims/Princess8Title";
	public const string REINDEER_TITLE = "Characters/Pet/TitleAnims/Reindeer";
}
