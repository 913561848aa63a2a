/// <summary>
/// The kinds of goal a RewardDefinition's goal_type can name.
/// </summary>
public enum RewardGoalEnum {
	SpreeReached,
	ManualKills,
	UpgradesBought,
	GameLaunched
}
