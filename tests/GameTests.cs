/*
 * Checks the catalogue GameLogic builds on Start and how far Rotator turns, calling Start and
 * Update through SendMessage as the host does. Test parallelization is turned off for the whole
 * assembly because Time.deltaTime, GUI and MonoBehaviour's list of created objects are static and
 * shared between tests.
 */
using UnityEngine;
using System.Collections.Generic;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class GameTests {
	[Fact]
	public void StartFillsTheCatalogueWithTheSameIdsEachTime() {
		GameLogic game = new GameLogic();
		game.SendMessage("Start");

		Assert.Equal(14, game.Builders.Count);
		Assert.Equal(9, game.Weapons.Count);
		AssertIdsCountFromZero(game);
		List<string> purchased = new List<string>();
		List<string> appkey = new List<string>();
		foreach (ExecutionerWeapon weapon in game.Weapons) {
			if (weapon.requires_purchase) purchased.Add(weapon.name);
			if (weapon.requires_appkey) appkey.Add(weapon.name);
		}
		Assert.Equal(new List<string> { "Machete", "Assault Rifle" }, purchased);
		Assert.Equal(new List<string> { "Shotgun" }, appkey);
		// Every upgrade that requires an upgrade names the one just before it.
		for (int i = 0; i < game.Upgrades.Count; i++) {
			if (game.Upgrades[i].requirement.requires_upgrade)
				Assert.Equal(i - 1, game.Upgrades[i].requirement.required_index);
		}
		// A building's own upgrades wait on that building, e.g. "Gulag executions ..." on Gulags.
		foreach (UpgradeDefinition upgrade in game.Upgrades) {
			// Only descriptions with text before this phrase are checked. IndexOf gives -1 when
			// the phrase is absent and 0 when nothing precedes it, and both cases are skipped.
			int end = upgrade.description.IndexOf(" executions increase");
			if (end > 0)
				Assert.Contains(upgrade.description.Substring(0, end), game.Builders[upgrade.requirement.required_index].name);
		}
		RewardDefinition all = game.Rewards.Find(delegate(RewardDefinition r) { return r.description == "Buy All Policy Upgrades."; });
		Assert.Equal(game.Upgrades.Count, all.goal);

		// A second Start must restart the ids at zero and give the same upgrade requirements, so
		// the catalogue must not depend on any earlier Start.
		GameLogic again = new GameLogic();
		again.SendMessage("Start");
		AssertIdsCountFromZero(again);
		for (int i = 0; i < game.Upgrades.Count; i++)
			Assert.Equal(game.Upgrades[i].requirement.required_index, again.Upgrades[i].requirement.required_index);
	}

	/// <summary>
	/// Each id must equal its position in its list.
	/// </summary>
	private static void AssertIdsCountFromZero(GameLogic game) {
		for (int i = 0; i < game.Builders.Count; i++)
			Assert.Equal(i, game.Builders[i].id);
		for (int i = 0; i < game.Weapons.Count; i++)
			Assert.Equal(i, game.Weapons[i].id);
		for (int i = 0; i < game.Upgrades.Count; i++)
			Assert.Equal(i, game.Upgrades[i].id);
	}

	[Fact]
	public void RotatorTurnsByEulersPerSecondTimesTheSeconds() {
		Rotator rotator = new Rotator();
		rotator.eulersPerSecond = new Vector3(0, 90, 180);
		rotator.SendMessage("Start");
		Time.deltaTime = 0.5f;
		rotator.SendMessage("Update");
		Time.deltaTime = 0.25f;
		rotator.SendMessage("Update");

		// Turns add up across frames: y is 90 × 0.5 + 90 × 0.25 = 67.5 and z is 180 × 0.75 = 135.
		// All these values are exact in float, so Assert.Equal can compare them directly.
		Assert.Equal(67.5f, rotator.transform.eulerAngles.y);
		Assert.Equal(135f, rotator.transform.eulerAngles.z);
	}
}
