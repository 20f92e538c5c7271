/*
 * Kinds of mission the game can set, covering running, jumping, coins, power-ups, purchases, rank
 * and social goals. Each member has an explicit hexadecimal value, running without gaps from 0x00
 * to 0x26, so the numbers stay the same if the members are reordered.
 */
using UnityEngine;

public enum MissionType
{
	//These Mission can only give one mission
	CollectCoins = 0x00000000,
	RunDistance = 0x00000001,
	GainPoints = 0x00000002,
	GainPointsWithMultiplier = 0x00000003,
	Jumps = 0x00000004,
	PlayGame = 0x00000005,
	PickupWithMagnet = 0x00000006,
	PickupWithCoinMultiplier = 0x00000007,
	DistanceWithoutPowerup = 0x00000008,
	DistanceWithoutCoins = 0x00000009,
	UseHelmet = 0x0000000A,
	PurchaseAndUseSuperBoost = 0x0000000B,
	PurchaseAnItem = 0x0000000C,
	GainRank = 0x0000000D,
	Revive = 0x0000000E,
	DoubleJump = 0x0000000F,
	PickUpPowerup = 0x00000010,
	ChangeLanes = 0x00000011,
	Slide = 0x00000012,
	DailyTask = 0x00000013,
	JumpSlide =0x00000014,
	SpendCoins=0x00000015,
	Crash =0x00000016,
	CollectLetters=0x00000017,
	UseSlides=0x00000018,
	RunAsSweetie=0x00000019,
	PickUpMagnet=0x0000001A,
	CollectMysteryBoxes=0x0000001B,
	PickupDoubleScore = 0x0000001C,
	PickupDoubleJump = 0x0000001D,
	BuyGiftBox = 0x0000001E,
	DieBefore100=0x0000001F,
	GiftBoxCoins=0x00000020,
	JumpsRabbit=0x00000021,
	MultPowerUps=0x00000022,
	MagnetCoins=0x00000023,
	BeatFriendsScore=0x00000024,
	ShareOnFacebook=0x00000025,
	/// <summary>
	/// The last value, 0x26, marks the point where no mission kinds remain.
	/// </summary>
	NoMoreMissions=0x00000026
}
