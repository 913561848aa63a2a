using UnityEngine;
using System.Collections.Generic;

/// <summary>
/// The game's catalogue: Start fills these lists from Definitions.
/// </summary>
public class GameLogic : MonoBehaviour {
	public List<BuilderDefinition> Builders = new List<BuilderDefinition>();
	public List<ExecutionerWeapon> Weapons = new List<ExecutionerWeapon>();
	public List<UpgradeDefinition> Upgrades = new List<UpgradeDefinition>();
	public List<RewardDefinition> Rewards = new List<RewardDefinition>();

	void Start () {
		Definitions.DefineGameItems(this);
	}
}
