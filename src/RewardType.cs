/// <summary>
/// What a rewarded video pays out; none while no reward is pending.
/// </summary>
public enum RewardType
{
	none,
	Coins,
	Gems
}
