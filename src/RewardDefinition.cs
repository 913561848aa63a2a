/// <summary>
/// One reward: a description, a RewardGoalEnum kind with its goal number, the reward amount and the
/// GameLogic passed in; the id comes from Definitions.GetRewardID.
/// </summary>
public class RewardDefinition {
	public int id;
	public string description;
	public RewardGoalEnum goal_type;
	public long goal;
	public long reward;
	public GameLogic game_delegate;

	public RewardDefinition(string description, RewardGoalEnum goal_type, long goal, long reward, GameLogic game_delegate) {
		this.id = Definitions.GetRewardID();
		this.description = description;
		this.goal_type = goal_type;
		this.goal = goal;
		this.reward = reward;
		this.game_delegate = game_delegate;
	}
}
