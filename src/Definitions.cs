/*
 * Fills a GameLogic instance's Builders, Weapons, Upgrades and Rewards lists with a fixed
 * catalogue, and hands out sequential IDs through static counters. DefineGameItems first zeroes
 * the builder, weapon and upgrade counters, then appends entries in a fixed order, so list
 * positions follow that order. Several entries refer back to earlier ones. Weapon flags are set by
 * list index, upgrade requirements read the upgrade counter while their arguments are built, and
 * the all-upgrades reward reads Upgrades.Count, so every upgrade must be added before it. Each
 * Get*ID method returns its counter's current value and then advances it.
 */
using UnityEngine;
using System;
using System.Linq;

/// <summary>
/// The counters are static, so every Definitions instance shares them and they keep their values
/// between calls to DefineGameItems. The reset at the top of that method brings the builder, weapon
/// and upgrade counters back to zero.
/// </summary>
public class Definitions : MonoBehaviour
{
    /// <summary>
    /// Next builder ID to hand out. It starts at 0 when the type loads, and DefineGameItems sets it
    /// back to 0.
    /// </summary>
    public static int StaticBuilderID = 0;
    /// <summary>
    /// It has no initializer, so C# gives this static field 0 until DefineGameItems or GetWeaponID
    /// changes it.
    /// </summary>
    public static int StaticWeaponID;
    /// <summary>
    /// It defaults to 0, and DefineGameItems resets it before any upgrade is built. The
    /// StaticUpgradeID - 1 requirement arguments below read it directly.
    /// </summary>
    public static int StaticUpgradeID;
    /// <summary>
    /// It defaults to 0 like the other counters, but DefineGameItems does not zero it, so reward
    /// IDs keep rising across repeated calls.
    /// </summary>
    public static int StaticRewardID;

    /// <summary>
    /// Empty constructor. All state in this class is static, so an instance carries no data of its
    /// own.
    /// </summary>
    public Definitions()
    {

    }

    /// <summary>
    /// Appends the whole catalogue to game_delegate's lists in one pass. It only adds and never
    /// clears, so a second call on the same GameLogic leaves a second copy of every entry. The
    /// positions used below (weapon indexes 1, 4 and 8, builder numbers 0 to 13) match these Add
    /// calls only if each list was empty on entry.
    /// </summary>
    public static void DefineGameItems(GameLogic game_delegate)
    {
      // Zeroing here makes a repeated call number from 0 again, so any constructor that draws
      // builder IDs during this method gets the same values each time.
      StaticBuilderID = 0;//builder id must be set to 0. Reset
      StaticWeaponID = 0;//same as above.
      // Reset before the first UpgradeDefinition, so the StaticUpgradeID - 1 reads in the
      // requirements below start from a known counter value.
      StaticUpgradeID = 0;
      //Start AutoBuilders
      game_delegate.Builders.Add (new BuilderDefinition("Jails", 15, .4));//Start at 0
      // The per-building upgrade groups further down use these positions as the second requirement
      // argument: 0 for Jails, 1 for this entry, and so on.
      game_delegate.Builders.Add (new BuilderDefinition("Prisons", 100, 1.2));//Start at 1
      game_delegate.Builders.Add (new BuilderDefinition("Guillotines", 1000, 4));//Start at 2
      game_delegate.Builders.Add (new BuilderDefinition("Firing Squads", 10000, 12));//Start at 3
      game_delegate.Builders.Add (new BuilderDefinition("Supermax", 50000, 24));//Start at 4
      // The trailing position notes stop here, but the count goes on: Gulags 5, Gas Chambers 6,
      // Gridiron Ovens 7, Volcanoes 8, Planet Smashers 9, Sun Rockets 10, Black Holes 11, Quantum
      // Dephaser 12 and Magnetar Hypernovae 13. These are the numbers that appear in the upgrade
      // groups' requirements.
      game_delegate.Builders.Add (new BuilderDefinition("Gulags", 200000, 80));
      game_delegate.Builders.Add (new BuilderDefinition("Gas Chambers", 1000000, 280));
      game_delegate.Builders.Add (new BuilderDefinition("Gridiron Ovens", 5000000, 1200));
      game_delegate.Builders.Add (new BuilderDefinition("Volcanoes", 30000000, 6000));
      game_delegate.Builders.Add (new BuilderDefinition("Planet Smashers", 200000000, 32000));
      game_delegate.Builders.Add (new BuilderDefinition("Sun Rockets", 600000000, 80000));
      // 2000000000 is still below int.MaxValue (2147483647), so it stays an int literal.
      game_delegate.Builders.Add (new BuilderDefinition("Black Holes", 2000000000, 320000));
      // 5000000000 and the next cost are above int.MaxValue, so C# types them as long literals.
      // The parameter must therefore accept a long argument.
      game_delegate.Builders.Add (new BuilderDefinition("Quantum Dephaser", 5000000000, 480000));
      game_delegate.Builders.Add (new BuilderDefinition("Magnetar Hypernovae", 10000000000, 800000));
        //Set up the weapons
        game_delegate.Weapons.Add(new ExecutionerWeapon("4Mace", "Mace", 0, true));//Start at 0
      // Weapons are appended in this order so that the indexes on the flag lines below (1, 4, 8)
      // land on Machete, Shotgun and Assault Rifle. The Mace entry just before this line is the
      // only weapon with a third argument of 0 and a true last argument.
      game_delegate.Weapons.Add(new ExecutionerWeapon("6Machete", "Machete", 50, false));//Start at 1
      game_delegate.Weapons.Add(new ExecutionerWeapon("2Revolver", "Revolver", 150, false));// 2 
      game_delegate.Weapons.Add(new ExecutionerWeapon("1Pistol", "Pistol", 4000, false));// 3 
      game_delegate.Weapons.Add(new ExecutionerWeapon("8Shotgun", "Shotgun", 10000, false));// 4 
      game_delegate.Weapons.Add(new ExecutionerWeapon("3Machinegun", "Tommy Gun", 25000, false));// 5 
      game_delegate.Weapons.Add(new ExecutionerWeapon("7GrenadeLauncher", "Grenade Launcher", 50000, false));// 6 
      game_delegate.Weapons.Add(new ExecutionerWeapon("5SMG", "SMG", 75000, false));// 7 
      // This is index 8, the last weapon. The third arguments rise steadily from 0 to 115000, so
      // list order is also ascending order of that value.
      game_delegate.Weapons.Add(new ExecutionerWeapon("9M16", "Assault Rifle", 115000, false));// 8 
        //Sets up Premium upgrades
        game_delegate.Weapons[1].requires_purchase = true;
        // This flag must be set after all nine Adds, because the indexer needs the entry to exist,
        // and an out-of-range index throws at run time. Of the three flag lines, it is the only
        // one that sets requires_appkey rather than requires_purchase.
        game_delegate.Weapons[4].requires_appkey = true;
        // Index 8 is the last weapon added. Together the three lines flag the second, fifth and
        // ninth entries and leave the other six untouched.
        game_delegate.Weapons[8].requires_purchase = true;
        //Execution Upgrades
        game_delegate.Upgrades.Add(new UpgradeDefinition("Multiverse Instance", "Manual Executions Double.", 5000, UpgradeEnum.ManualDoubling, 0, new UpgradeRequirement(false, 0, 0)));
        // Costs in this chain grow by a factor of 2.5 using int arithmetic: 5000 * 5 / 2 = 12500,
        // then 125000 / 4 = 31250. This entry passes a literal 0 as the second requirement
        // argument. That is the list position of the first Multiverse entry when Upgrades started
        // empty.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Multiverse Instance", "Manual Executions Double.", 5000 * 5 / 2, UpgradeEnum.ManualDoubling, 0, new UpgradeRequirement(true, 0, 0)));
        // StaticUpgradeID - 1 is evaluated while the arguments are built, before this
        // UpgradeDefinition's constructor runs. It therefore reflects only IDs drawn by earlier
        // entries. Nothing in this method calls GetUpgradeID directly.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Multiverse Instance", "Manual Executions Double.", 5000 * 5 * 5 / 4, UpgradeEnum.ManualDoubling, 0, new UpgradeRequirement(true, StaticUpgradeID - 1, 0)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Multiverse Instance", "Manual Executions Double.", 5000 * 5 * 5 * 5 / 8, UpgradeEnum.ManualDoubling, 0, new UpgradeRequirement(true, StaticUpgradeID - 1, 0)));
        // 5000 * 625 = 3125000, and 3125000 / 16 truncates 195312.5 to 195312 under int division.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Multiverse Instance", "Manual Executions Double.", 5000 * 5 * 5 * 5 * 5 / 16, UpgradeEnum.ManualDoubling, 0, new UpgradeRequirement(true, StaticUpgradeID - 1, 0)));
        // 15625000 / 32 truncates 488281.25 to 488281.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Multiverse Instance", "Manual Executions Double.", 5000 * 5 * 5 * 5 * 5 * 5 / 32, UpgradeEnum.ManualDoubling, 0, new UpgradeRequirement(true, StaticUpgradeID - 1, 0)));
        // 78125000 / 64 gives 1220703. From the next entry on, costs are written as literals that
        // continue the same 2.5 step.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Multiverse Instance", "Manual Executions Double.", 5000 * 5 * 5 * 5 * 5 * 5 * 5 / 64, UpgradeEnum.ManualDoubling, 0, new UpgradeRequirement(true, StaticUpgradeID - 1, 0)));
        // 3051758 is 1220703 * 2.5 = 3051757.5 rounded up. Each following literal is again about
        // 2.5 times the one before.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Multiverse Instance", "Manual Executions Double.", 3051758, UpgradeEnum.ManualDoubling, 0, new UpgradeRequirement(true, StaticUpgradeID - 1, 0)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Multiverse Instance", "Manual Executions Double.", 7629394, UpgradeEnum.ManualDoubling, 0, new UpgradeRequirement(true, StaticUpgradeID - 1, 0)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Multiverse Instance", "Manual Executions Double.", 19073486, UpgradeEnum.ManualDoubling, 0, new UpgradeRequirement(true, StaticUpgradeID - 1, 0)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Multiverse Instance", "Manual Executions Double.", 47683712, UpgradeEnum.ManualDoubling, 0, new UpgradeRequirement(true, StaticUpgradeID - 1, 0)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Multiverse Instance", "Manual Executions Double.", 119209290, UpgradeEnum.ManualDoubling, 0, new UpgradeRequirement(true, StaticUpgradeID - 1, 0)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Multiverse Instance", "Manual Executions Double.", 298023224, UpgradeEnum.ManualDoubling, 0, new UpgradeRequirement(true, StaticUpgradeID - 1, 0)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Multiverse Instance", "Manual Executions Double.", 745058059, UpgradeEnum.ManualDoubling, 0, new UpgradeRequirement(true, StaticUpgradeID - 1, 0)));
        // 1862645150 still fits in int. The next cost, 5587935450, exceeds int.MaxValue, so C#
        // types that literal as long.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Multiverse Instance", "Manual Executions Double.", 1862645150, UpgradeEnum.ManualDoubling, 0, new UpgradeRequirement(true, StaticUpgradeID - 1, 0)));
        // This is the last of sixteen Multiverse Instance entries. All but the first two take
        // StaticUpgradeID - 1 as their second requirement argument.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Multiverse Instance", "Manual Executions Double.", 5587935450, UpgradeEnum.ManualDoubling, 0, new UpgradeRequirement(true, StaticUpgradeID - 1, 0)));
        // Offline Protocol stores a plain fraction (0.05f for 5%). TotalPercent and per-building
        // percent entries instead store a multiplier such as 1.05f or 1.5f for +5% or +50%.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Offline Protocol", "5% of executions continue while app is closed.", 1000, UpgradeEnum.AFKPercent, 0.05f, new UpgradeRequirement(false, 0, 0)));
        // 1000 * 7 / 2 = 3500 in int arithmetic. Across this chain the third requirement argument
        // steps 1, 2, 3 and then stays at 3.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Offline Protocol", "9% of executions continue while app is closed.", 1000 * 7 / 2, UpgradeEnum.AFKPercent, 0.09f, new UpgradeRequirement(true, StaticUpgradeID - 1, 1)));
        // Fractions rise by 0.04 per entry (0.05f, 0.09f, 0.13f and on) until the final step from
        // 0.37f to 0.40f.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Offline Protocol", "13% of executions continue while app is closed.", 106250, UpgradeEnum.AFKPercent, 0.13f, new UpgradeRequirement(true, StaticUpgradeID - 1, 2)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Offline Protocol", "17% of executions continue while app is closed.", 340625, UpgradeEnum.AFKPercent, 0.17f, new UpgradeRequirement(true, StaticUpgradeID - 1, 3)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Offline Protocol", "21% of executions continue while app is closed.", 976563, UpgradeEnum.AFKPercent, 0.21f, new UpgradeRequirement(true, StaticUpgradeID - 1, 3)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Offline Protocol", "25% of executions continue while app is closed.", 2441406, UpgradeEnum.AFKPercent, 0.25f, new UpgradeRequirement(true, StaticUpgradeID - 1, 3)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Offline Protocol", "29% of executions continue while app is closed.", 6103516, UpgradeEnum.AFKPercent, 0.29f, new UpgradeRequirement(true, StaticUpgradeID - 1, 3)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Offline Protocol", "33% of executions continue while app is closed.", 15258789, UpgradeEnum.AFKPercent, 0.33f, new UpgradeRequirement(true, StaticUpgradeID - 1, 3)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Offline Protocol", "37% of executions continue while app is closed.", 38146973, UpgradeEnum.AFKPercent, 0.37f, new UpgradeRequirement(true, StaticUpgradeID - 1, 3)));
        // This is the last of ten Offline Protocol entries, each after the first chained through
        // StaticUpgradeID - 1.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Offline Protocol", "40% of executions continue while app is closed.", 95367432, UpgradeEnum.AFKPercent, 0.40f, new UpgradeRequirement(true, StaticUpgradeID - 1, 3)));
        //Critical Hits
        game_delegate.Upgrades.Add(new UpgradeDefinition("Rabbit's Foot", "1% Chance of Critical (Manual Execution x5).", 2000, UpgradeEnum.CriticalChance, 0.01f, new UpgradeRequirement(false, 0, 0)));
        // Critical chances double each tier (0.01f, 0.02f, 0.04f, 0.08f) while costs go 2000,
        // 60000, 750000, 10000000. Each later tier takes StaticUpgradeID - 1 with a third argument
        // of 15.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Horseshoe", "2% Chance of Critical (Manual Execution x5).", 60000, UpgradeEnum.CriticalChance, 0.02f, new UpgradeRequirement(true, StaticUpgradeID - 1, 15)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Pagan Rituals", "4% Chance of Critical (Manual Execution x5).", 750000, UpgradeEnum.CriticalChance, 0.04f, new UpgradeRequirement(true, StaticUpgradeID - 1, 15)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Ashtamangala", "8% Chance of Critical (Manual Execution x5).", 10000000, UpgradeEnum.CriticalChance, 0.08f, new UpgradeRequirement(true, StaticUpgradeID - 1, 15)));
        //Total Percent
        game_delegate.Upgrades.Add(new UpgradeDefinition("Ban Jaywalking", "Total executions per second +5%.", 50000, UpgradeEnum.TotalPercent, 1.05f, new UpgradeRequirement(false, 0, 1)));
        // TotalPercent values are multipliers, 1.05f for +5% and 1.1f for +10%. No entry in this
        // group uses the chained form. The first requirement argument is false, and the second is
        // a small number matching a builder position: 0 here with a third argument of 10.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Ban Panhandling", "Total executions per second +5%.", 150000, UpgradeEnum.TotalPercent, 1.05f, new UpgradeRequirement(false, 0, 10)));
        // Its second argument 1 matches Prisons. The 6 and 7 on the Drugs, Alcohol and Adultery
        // entries match Gas Chambers and Gridiron Ovens.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Ban Smoking", "Total executions per second +10%.", 15000000, UpgradeEnum.TotalPercent, 1.1f, new UpgradeRequirement(false, 1, 10)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Ban Guns", "Total executions per second +10%.", 150000000, UpgradeEnum.TotalPercent, 1.1f, new UpgradeRequirement(false, 0, 40)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Ban Drugs", "Total executions per second +10%.", 1500000000, UpgradeEnum.TotalPercent, 1.1f, new UpgradeRequirement(false, 6, 15)));
        // 15000000000 and the next cost exceed int.MaxValue and are long literals. The 1500000000
        // on the line before still fits int.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Ban Alcohol", "Total executions per second +10%.", 15000000000, UpgradeEnum.TotalPercent, 1.1f, new UpgradeRequirement(false, 7, 15)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Ban Adultery", "Total executions per second +10%.", 1500000000000, UpgradeEnum.TotalPercent, 1.1f, new UpgradeRequirement(false, 7, 40)));
		//Building Percent Jails -> Prisons
        game_delegate.Upgrades.Add(new UpgradeDefinition("Increase Guard Rations", "Jail executions increases 50%.", 75, UpgradeEnum.JailsPercent, 1.5f, new UpgradeRequirement(false, 0, 1)));
        // Costs in the Jails group go 75, 450, 3150, 42000, that is x6, x7, then about x13.33. The
        // third requirement argument runs 1, 5, 15, 25.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Paid Lunches", "Jail executions increases 50%.", 450, UpgradeEnum.JailsPercent, 1.5f, new UpgradeRequirement(false, 0, 5)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Tasers", "Jail executions increases 50%.", 3150, UpgradeEnum.JailsPercent, 1.5f, new UpgradeRequirement(false, 0, 15)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Robotic Guards", "Jail executions increases 50%.", 42000, UpgradeEnum.JailsPercent, 1.5f, new UpgradeRequirement(false, 0, 25)));
        //Building Percent Prisons -> Guillotines
        game_delegate.Upgrades.Add(new UpgradeDefinition("Barbed Wire", "Prison executions increases 50%.", 500, UpgradeEnum.PrisonsPercent, 1.5f, new UpgradeRequirement(false, 1, 1)));
        // 500 * 6 = 3000, and the next entry is 500 * 6 * 7 = 21000. Most building groups write
        // out this same x6 then x7 pattern as products.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Prisoner Harnesses", "Prison executions increases 50%.", 500 * 6, UpgradeEnum.PrisonsPercent, 1.5f, new UpgradeRequirement(false, 1, 5)));
        // This entry and the next two switch to PrisonsPerPrison with small additive values (0.02,
        // 0.03, 0.05) instead of the 1.5f multiplier. They are passed as double literals, without
        // the f suffix.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Prisoner Exchange", "Prison executions increase by 0.02 per prison.", 500 * 6 * 7, UpgradeEnum.PrisonsPerPrison, 0.02, new UpgradeRequirement(false, 1, 15)));
        // 280000 is 21000 * 40 / 3, the same x13.33 step as 3150 to 42000 in the Jails group.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Incentivized Guards", "Prison executions increase by 0.03 per prison.", 280000, UpgradeEnum.PrisonsPerPrison, 0.03, new UpgradeRequirement(false, 1, 25)));
        // 3360000 is 280000 * 12. The same x12 step separates the fourth and fifth entries of the
        // Guillotines, Firing Squads and Supermax groups.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Genetic Engineering", "Prison executions increase by 0.05 per prison.", 3360000, UpgradeEnum.PrisonsPerPrison, 0.05, new UpgradeRequirement(false, 1, 40)));
        //Building Percent Guillotines -> Firing Squad
        game_delegate.Upgrades.Add(new UpgradeDefinition("Sturdier Blades", "Guillotine executions increases 50%.", 5000, UpgradeEnum.GuillotinesPercent, 1.5f, new UpgradeRequirement(false, 2, 1)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Robotic Oilers", "Guillotine executions increases 50%.", 5000 * 6, UpgradeEnum.GuillotinesPercent, 1.5f, new UpgradeRequirement(false, 2, 5)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Heated Blades", "Guillotine executions increases 50%.", 5000 * 6 * 7, UpgradeEnum.GuillotinesPercent, 1.5f, new UpgradeRequirement(false, 2, 15)));
        // This entry uses GuillotinesPerVolcano with an additive 0.4, while the rest of the group
        // uses the 1.5f multiplier.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Tempered Blades", "Guillotine executions increase by 0.4 per Volcano.", 2800000, UpgradeEnum.GuillotinesPerVolcano, 0.4, new UpgradeRequirement(false, 2, 25)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Vibrating Blades", "Guillotine executions increases 50%.", 33600000, UpgradeEnum.GuillotinesPercent, 1.5f, new UpgradeRequirement(false, 2, 40)));
        //Building Percent Firing Squads -> Supermax
        game_delegate.Upgrades.Add(new UpgradeDefinition("Marksman Training", "Firing Squad executions increases 50%.", 50000, UpgradeEnum.FiringSquadsPercent, 1.5f, new UpgradeRequirement(false, 3, 1)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Scopes", "Firing Squad executions increases 50%.", 50000 * 6, UpgradeEnum.FiringSquadsPercent, 1.5f, new UpgradeRequirement(false, 3, 5)));
        // FiringSquadsPerGulag has an additive 0.2, and 50000 * 6 * 7 = 2100000.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Forced Labor", "Firing Squad executions increase by 0.2 per Gulag.", 50000 * 6 * 7, UpgradeEnum.FiringSquadsPerGulag, 0.2, new UpgradeRequirement(false, 3, 15)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Depleted Uranium", "Firing Squad executions increases 50%.", 28000000, UpgradeEnum.FiringSquadsPercent, 1.5f, new UpgradeRequirement(false, 3, 25)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Miniguns", "Firing Squad executions increases 50%.", 336000000, UpgradeEnum.FiringSquadsPercent, 1.5f, new UpgradeRequirement(false, 3, 40)));
        //Building Percent Supermax -> Gulags
        game_delegate.Upgrades.Add(new UpgradeDefinition("Electric Fence", "Supermax executions increases 50%.", 250000, UpgradeEnum.SupermaxPercent, 1.5f, new UpgradeRequirement(false, 4, 1)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Paid Snitches", "Supermax executions increases 50%.", 250000 * 6, UpgradeEnum.SupermaxPercent, 1.5f, new UpgradeRequirement(false, 4, 5)));
        // 250000 * 6 * 7 = 10500000, well within int range.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Guard Combat Training", "Supermax executions increases 50%.", 250000 * 6 * 7, UpgradeEnum.SupermaxPercent, 1.5f, new UpgradeRequirement(false, 4, 15)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Ultramax", "Supermax executions increases 50%.", 140000000, UpgradeEnum.SupermaxPercent, 1.5f, new UpgradeRequirement(false, 4, 25)));
        // 0.25f is a float literal, while the other per-building values (0.02, 0.03, 0.05, 0.4,
        // 0.2) are doubles. Because 0.25 is a power of two, the float value is exact.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Bolshoy dom", "Supermax executions increase by 0.25 per Gulag.", 1680000000, UpgradeEnum.SupermaxPerGulag, 0.25f, new UpgradeRequirement(false, 4, 40)));
        // From here each builder's group follows the last with no separating comment. The second
        // requirement argument, 5 here and rising to 13, tells which builder position a group
        // belongs to.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Operational troikas", "Gulag executions increases 50%.", 1000000, UpgradeEnum.GulagsPercent, 1.5f, new UpgradeRequirement(false, 5, 1)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Guard Towers", "Gulag executions increases 50%.", 1000000 * 6, UpgradeEnum.GulagsPercent, 1.5f, new UpgradeRequirement(false, 5, 5)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Exile settlers", "Gulag executions increases 50%.", 1000000 * 6 * 7, UpgradeEnum.GulagsPercent, 1.5f, new UpgradeRequirement(false, 5, 15)));
        // 560000000 is 42000000 * 13.33. From Gulags on, each group has four entries except Gas
        // Chambers, which has five.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Order No. 00447", "Gulag executions increases 50%.", 560000000, UpgradeEnum.GulagsPercent, 1.5f, new UpgradeRequirement(false, 5, 25)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Carbon Monoxide", "Gas Chamber executions increases 50%.", 5000000, UpgradeEnum.GasChambersPercent, 1.5f, new UpgradeRequirement(false, 6, 1)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Hydrogen sulfide", "Gas Chamber executions increases 50%.", 5000000 * 6, UpgradeEnum.GasChambersPercent, 1.5f, new UpgradeRequirement(false, 6, 5)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Phosphine", "Gas Chamber executions increases 50%.", 5000000 * 6 * 7, UpgradeEnum.GasChambersPercent, 1.5f, new UpgradeRequirement(false, 6, 15)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Arsenic pentafluoride", "Gas Chamber executions increases 50%.", 2800000000, UpgradeEnum.GasChambersPercent, 1.5f, new UpgradeRequirement(false, 6, 25)));
        // Gas Chambers' fifth entry takes 45 as its third argument, where the five-entry groups
        // from Prisons to Supermax end at 40.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Boron tribromide", "Gas Chamber executions increases 50%.", 33600000000, UpgradeEnum.GasChambersPercent, 1.5f, new UpgradeRequirement(false, 6, 45)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Iron grid", "Oven executions increases 50%.", 25000000, UpgradeEnum.GridironOvensPercent, 1.5f, new UpgradeRequirement(false, 7, 1)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Hinged irons", "Oven executions increases 50%.", 25000000 * 6, UpgradeEnum.GridironOvensPercent, 1.5f, new UpgradeRequirement(false, 7, 5)));
        // 25000000 * 6 * 7 = 1050000000, which is below int.MaxValue. One more factor of 3 would
        // overflow int, and C# rejects an overflowing constant expression at compile time.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Steel wire", "Oven executions increases 50%.", 25000000 * 6 * 7, UpgradeEnum.GridironOvensPercent, 1.5f, new UpgradeRequirement(false, 7, 15)));
        // 14000000000 exceeds int range, so it is a long literal.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Vertical broiler", "Oven executions increases 50%.", 14000000000, UpgradeEnum.GridironOvensPercent, 1.5f, new UpgradeRequirement(false, 7, 25)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Electric skylift", "Volcano executions increases 50%.", 150000000, UpgradeEnum.VolcanoesPercent, 1.5f, new UpgradeRequirement(false, 8, 1)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Silica deposition", "Volcano executions increases 50%.", 150000000 * 6, UpgradeEnum.VolcanoesPercent, 1.5f, new UpgradeRequirement(false, 8, 5)));
        // 6300000000 equals 150000000 * 6 * 7 written out. Computing that product in int
        // arithmetic would overflow.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Metal chlorides", "Volcano executions increases 50%.", 6300000000, UpgradeEnum.VolcanoesPercent, 1.5f, new UpgradeRequirement(false, 8, 15)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Atomic detonators", "Volcano executions increases 50%.", 84000000000, UpgradeEnum.VolcanoesPercent, 1.5f, new UpgradeRequirement(false, 8, 25)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Hydrogen Bombs", "Planet Smasher executions increases 50%.", 1000000000, UpgradeEnum.PlanetSmashersPercent, 1.5f, new UpgradeRequirement(false, 9, 1)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Neutron Bombs", "Planet Smasher executions increases 50%.", 6000000000, UpgradeEnum.PlanetSmashersPercent, 1.5f, new UpgradeRequirement(false, 9, 5)));
        // 6000000000 is already beyond uint range and therefore long, so the L suffix does not
        // change its type. The product is 42000000000.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Orbital Impactor", "Planet Smasher executions increases 50%.", 6000000000L * 7, UpgradeEnum.PlanetSmashersPercent, 1.5f, new UpgradeRequirement(false, 9, 15)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Asteroid Manipulator", "Planet Smasher executions increases 50%.", 560000000000, UpgradeEnum.PlanetSmashersPercent, 1.5f, new UpgradeRequirement(false, 9, 25)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Shuttlecraft", "Sun Rockets executions increases 50%.", 3000000000, UpgradeEnum.SunRocketsPercent, 1.5f, new UpgradeRequirement(false, 10, 1)));
        // Here the L matters. Without it 3000000000 fits uint, so 3000000000 * 6 would be a uint
        // constant that overflows at compile time. With L the result is the long 18000000000.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Control Thrusters", "Sun Rockets executions increases 50%.", 3000000000L * 6, UpgradeEnum.SunRocketsPercent, 1.5f, new UpgradeRequirement(false, 10, 5)));
        // It is evaluated left to right in long: 3000000000 * 6 * 7 = 126000000000.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Advanced Thrusters", "Sun Rockets executions increases 50%.", 3000000000L * 6 * 7, UpgradeEnum.SunRocketsPercent, 1.5f, new UpgradeRequirement(false, 10, 15)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Fission Propulsion", "Sun Rockets executions increases 50%.", 1680000000000, UpgradeEnum.SunRocketsPercent, 1.5f, new UpgradeRequirement(false, 10, 25)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Nuclear Pulse", "Black Holes executions increases 50%.", 10000000000, UpgradeEnum.BlackHolesPercent, 1.5f, new UpgradeRequirement(false, 11, 1)));
        // 10000000000 is above uint range and long with or without the L. This entry is
        // 60000000000, and the next is 420000000000.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Suspended Animation", "Black Holes executions increases 50%.", 10000000000L * 6, UpgradeEnum.BlackHolesPercent, 1.5f, new UpgradeRequirement(false, 11, 5)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Pre-accelerated Fuel", "Black Holes executions increases 50%.", 10000000000L * 6 * 7, UpgradeEnum.BlackHolesPercent, 1.5f, new UpgradeRequirement(false, 11, 15)));
        // 5600000000000 is 420000000000 * 13.33, the step used between third and fourth entries in
        // the earlier groups.
        game_delegate.Upgrades.Add(new UpgradeDefinition("X-ray binary capture", "Black Holes executions increases 50%.", 5600000000000, UpgradeEnum.BlackHolesPercent, 1.5f, new UpgradeRequirement(false, 11, 25)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Lepton Decoherence", "Quantum Dephaser executions increases 50%.", 25000000000, UpgradeEnum.QuantumDephasersPercent, 1.5f, new UpgradeRequirement(false, 12, 1)));
        // 25000000000L * 6 = 150000000000, and the next line multiplies by 7 for 1050000000000.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Boson Polarization", "Quantum Dephaser executions increases 50%.", 25000000000L * 6, UpgradeEnum.QuantumDephasersPercent, 1.5f, new UpgradeRequirement(false, 12, 5)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Yukawa decoupling", "Quantum Dephaser executions increases 50%.", 25000000000L * 6 * 7, UpgradeEnum.QuantumDephasersPercent, 1.5f, new UpgradeRequirement(false, 12, 15)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Higgs-Gluon Fusion", "Quantum Dephaser executions increases 50%.", 14000000000000, UpgradeEnum.QuantumDephasersPercent, 1.5f, new UpgradeRequirement(false, 12, 25)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Pair-Instability Research", "Magnetar Hypernovae executions increases 50%.", 50000000000, UpgradeEnum.MagnetarHypernovaPercent, 1.5f, new UpgradeRequirement(false, 13, 1)));
        // 50000000000L * 6 = 300000000000, and the next line gives 2100000000000.
        game_delegate.Upgrades.Add(new UpgradeDefinition("X-ray Pulsars", "Magnetar Hypernovae executions increases 50%.", 50000000000L * 6, UpgradeEnum.MagnetarHypernovaPercent, 1.5f, new UpgradeRequirement(false, 13, 5)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Fluid-crust Glitch Acceleration", "Magnetar Hypernovae executions increases 50%.", 50000000000L * 6 * 7, UpgradeEnum.MagnetarHypernovaPercent, 1.5f, new UpgradeRequirement(false, 13, 15)));
        // 28000000000000 is the largest upgrade cost, still far below long.MaxValue.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Super-Eddington Driver", "Magnetar Hypernovae executions increases 50%.", 28000000000000, UpgradeEnum.MagnetarHypernovaPercent, 1.5f, new UpgradeRequirement(false, 13, 25)));
        // 10000 * 21 / 20 = 10500. The value is a factor below 1, equal to one minus the
        // percentage in the text: 0.9 for 10% faster, followed by 0.8, 0.5, 0.25 and 0.1.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Dark Prayers", "Lightning Bonus earned 10% faster.", 10000 * 21 / 20, UpgradeEnum.LightningGoalReduction, 0.9, new UpgradeRequirement(false, 0, 0)));
        // This is evaluated left to right: 10000 * 21 = 210000, then / 20 = 10500, then * 3 =
        // 31500.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Unholy Rites", "Lightning Bonus earned 20% faster.", 10000 * 21 / 20 * 3, UpgradeEnum.LightningGoalReduction, 0.8, new UpgradeRequirement(true, StaticUpgradeID - 1, 0)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Demon Altar", "Lightning Bonus earned 50% faster.", 84000, UpgradeEnum.LightningGoalReduction, 0.5, new UpgradeRequirement(true, StaticUpgradeID - 1, 0)));
        game_delegate.Upgrades.Add(new UpgradeDefinition("Temple of Oblivion", "Lightning Bonus earned 75% faster.", 220500, UpgradeEnum.LightningGoalReduction, 0.25, new UpgradeRequirement(true, StaticUpgradeID - 1, 0)));
        // This is the last upgrade appended, which makes 103 in total when Upgrades started empty.
        // Any new upgrade must be added above the All Policy Upgrades reward, because that reward
        // reads Upgrades.Count.
        game_delegate.Upgrades.Add(new UpgradeDefinition("Unholy Sacrifice", "Lightning Bonus earned 90% faster.", 2940000, UpgradeEnum.LightningGoalReduction, 0.1, new UpgradeRequirement(true, StaticUpgradeID - 1, 0)));
        //Game Progress Rewards
        game_delegate.Rewards.Add(new RewardDefinition("Achieve 2x spree combo", RewardGoalEnum.SpreeReached, 1, 50, game_delegate));
        // Spree rewards use a target one lower than the combo named in their text: 1 for 2x, 3 for
        // 4x, 4 for 5x.
        game_delegate.Rewards.Add(new RewardDefinition("Achieve 4x spree combo", RewardGoalEnum.SpreeReached, 3, 2000, game_delegate));
        game_delegate.Rewards.Add(new RewardDefinition("Achieve 5x spree combo", RewardGoalEnum.SpreeReached, 4, 8000, game_delegate));
        // ManualKills targets match the numbers in the text, each ten times the last. The fourth
        // argument grows unevenly: 200, 2000, 50000, 1000000, 1000000000.
        game_delegate.Rewards.Add(new RewardDefinition("Execute 100 Prisoners Manually.", RewardGoalEnum.ManualKills, 100, 200, game_delegate));
        game_delegate.Rewards.Add(new RewardDefinition("Execute 1,000 Prisoners Manually", RewardGoalEnum.ManualKills, 1000, 2000, game_delegate));
        game_delegate.Rewards.Add(new RewardDefinition("Execute 10,000 Prisoners Manually", RewardGoalEnum.ManualKills, 10000, 50000, game_delegate));
        game_delegate.Rewards.Add(new RewardDefinition("Execute 100,000 Prisoners Manually", RewardGoalEnum.ManualKills, 100000, 1000000, game_delegate));
        // 1000000000 still fits int. The 20000000000 on the All Policy Upgrades line is a long
        // literal.
        game_delegate.Rewards.Add(new RewardDefinition("Execute 1,000,000 Prisoners Manually", RewardGoalEnum.ManualKills, 1000000, 1000000000, game_delegate));
        game_delegate.Rewards.Add(new RewardDefinition("Buy 3 Policy Upgrades.", RewardGoalEnum.UpgradesBought, 3, 250, game_delegate));
        // Upgrades.Count is read when this line runs, so the target equals every entry in Upgrades
        // at that moment. That is 103 from the Adds above if the list started empty. Upgrades
        // added after this line would not raise it.
        game_delegate.Rewards.Add(new RewardDefinition("Buy All Policy Upgrades.", RewardGoalEnum.UpgradesBought, game_delegate.Upgrades.Count, 20000000000, game_delegate));
        // GameLaunched targets run 5, 10, 20, 50, 100, and the fourth argument grows tenfold at
        // each step, from 100 to 1000000.
        game_delegate.Rewards.Add(new RewardDefinition("Launch the app 5 times.", RewardGoalEnum.GameLaunched, 5, 100, game_delegate));
        game_delegate.Rewards.Add(new RewardDefinition("Launch the app 10 times.", RewardGoalEnum.GameLaunched, 10, 1000, game_delegate));
        game_delegate.Rewards.Add(new RewardDefinition("Launch the app 20 times.", RewardGoalEnum.GameLaunched, 20, 10000, game_delegate));
        game_delegate.Rewards.Add(new RewardDefinition("Launch the app 50 times.", RewardGoalEnum.GameLaunched, 50, 100000, game_delegate));
        game_delegate.Rewards.Add(new RewardDefinition("Launch the app 100 times.", RewardGoalEnum.GameLaunched, 100, 1000000, game_delegate));
    }

    /// <summary>
    /// Post-increment returns the current value and then advances it. After the reset in
    /// DefineGameItems, the first call returns 0 and the second returns 1.
    /// </summary>
    public static int GetBuildingID()
    {
        return StaticBuilderID++;
    }


    /// <summary>
    /// Same scheme as GetBuildingID for weapons: it returns 0 first after a reset, and each call
    /// moves the counter up by one.
    /// </summary>
    public static int GetWeaponID()
    {
        return StaticWeaponID++;
    }

    /// <summary>
    /// Returns the upgrade counter and then advances it. StaticUpgradeID - 1 therefore equals the
    /// last ID this method returned. For example, after it returns 0, 1 and 2 the counter is 3, and
    /// 3 - 1 = 2.
    /// </summary>
    public static int GetUpgradeID()
    {
        return StaticUpgradeID++;
    }

    /// <summary>
    /// Same post-increment scheme for rewards. DefineGameItems does not reset this counter, so
    /// numbering continues from wherever earlier calls left it.
    /// </summary>
    public static int GetRewardID()
    {
        return StaticRewardID++;
    }

}
