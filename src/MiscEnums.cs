using System;
using UnityEngine;


//Game State
public enum GameState {
	/// <summary>
	/// Menu states run 0 to 5; Playing, Pause and Death follow.
	/// </summary>
	MainMenu = 0, //the main menu has been loaded
	MenuStatistics = 1, //the statistics menu has been loaded
	MenuOptions = 2, //options menu has been loaded
	MenuStore = 3, //store menu has been loaded
	MenuCharacterSelect = 4, //character select menu has been loaded
	MenuMoreCoins = 5, //the get more coins menu has been loaded
	Playing = 6, //game being played
	Pause = 7, //game is paused
	Death = 8, //player has died
}

//Advert Type
public enum AdvertType {
	EndLevelSmall = 0, //advert at the end of a level
	FullScreen = 1,  //full screen advert
	Inactive = 2, //advert is inactive, not being displayed
}

//Player States
public enum PlayerState {
	/// <summary>
	/// Dead is 0, so a default PlayerState reads as Dead.
	/// </summary>
	Dead = 0x00000000,
	Running = 0x00000001,
	DeathRocket = 0x00000002,
	SuperBoost = 0x00000003,
}

public enum CoinDestroyReason {
	/// <summary>
	/// Why a coin was removed; only PLAYER_PICKUP is a player collecting it.
	/// </summary>
	DEFAULT = 0x00000000,
	RECYCLING_TILE = 0x00000001,
	PLAYER_PICKUP = 0x00000002,
	DELETE_ALL = 0x00000003,
}

public enum PowerUpType
{
	Invincibility = 0x00000000,
	Sprint = 0x00000001,
	CoinMultiplier = 0x00000002,
	Magnet = 0x00000003,
	ScoreMultiplier = 0x00000004,
	DailyTaskLetter=0x00000005,
	/// <summary>
	/// Random and the collectable kinds sit among the real power-ups, so code that loops over every
	/// value needs to handle them.
	/// </summary>
	Random = 0x00000006,
	MonthlyCollectable = 0x00000007,
	MysteryBox = 0x00000008,
	DoubleJump = 0x00000009,
}

public enum PlayerDeathReason {
	Obstacle = 0x00000000,
	QuitToMainMenu = 0x00000001,
}

/// <summary>
/// Serializable so notification schedules can be edited in the Inspector; the date and time fields
/// are separate ints with no range checks.
/// </summary>
[Serializable]
public struct PeriodicNotificationInfo {
	public string name;
	public bool isActive;
	public int year;
	public int month;
	public int day;
	public int hour;
	public int minute;
	public int second;
	public string notificationTitle;
	public string notificationContent;
}
