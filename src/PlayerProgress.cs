/*
 * Holds a player's saved progress as plain settable properties, with initializers giving a new
 * player's starting values: two unlocked characters, 20 diamonds, each boost at 1 and login times
 * set to the moment of creation. The only method appends to the unlocked-character list.
 */
using System;
using System.Collections.Generic;

public class PlayerProgress
{
	public int codeVersion { get; set; }

	public GameDifficult gameDifficult { get; set; }

    public List<string> unlockCharacter { get; set; } = new List<string>() { "goku", "frieza" };

    public bool buffgold { get; set; } = false;

	public int boostHp { get; set; } = 1;

	public int boostKi { get; set; } = 1;

	public int boostPower { get; set; } = 1;

	public int rewardVideoView { get; set; } = 0;

	public int totalAdsWatched { get; set; } = 0;

	public int dailyDiamondRemain { get; set; } = 10;

	public int diamond { get; set; } = 20;

	public int zeni { get; set; } = 0;

	public int dayLogin { get; set; } = 0;

	public int friezaAdsWatched { get; set; } = 0;

	public int vegetaAdsWatched { get; set; } = 0;

	public Dictionary<int, DailyTaskData> dailyTask { get; set; } = new Dictionary<int, DailyTaskData>();

	public bool isUnlockAds { get; set; } = false;

	public bool refreshDailyTaskReward { get; set; } = false;

	public bool doubleDailyTaskReward { get; set; } = false;

	/// <summary>
	/// DateTime.Now is local time, read when the object is constructed.
	/// </summary>
	public DateTime lastLogin { get; set; } = DateTime.Now;

	public DateTime lastFreeCasino { get; set; } = DateTime.Now;

	public DateTime starterPackTime { get; set; } = DateTime.Now;

    public Dictionary<string, int> iapPurchased { get; set; } = new Dictionary<string, int>();

    public int lastHeroChoose { get; set; }

	public void UnlockNewCharacter(string name)
	{
		// Adds without checking, so unlocking a name twice leaves a duplicate entry.
		this.unlockCharacter.Add(name);
	}
}
