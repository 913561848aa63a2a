/// <summary>
/// One upgrade: its cost, an UpgradeEnum kind with its value, and the UpgradeRequirement to meet
/// before it. The id comes from Definitions.GetUpgradeID, which the tests expect to count from zero
/// after each Start.
/// </summary>
public class UpgradeDefinition {
	public int id;
	public string name;
	public string description;
	public long cost;
	public UpgradeEnum upgrade_type;
	public double value;
	public UpgradeRequirement requirement;

	public UpgradeDefinition(string name, string description, long cost, UpgradeEnum upgrade_type, double value, UpgradeRequirement requirement) {
		this.id = Definitions.GetUpgradeID();
		this.name = name;
		this.description = description;
		this.cost = cost;
		this.upgrade_type = upgrade_type;
		this.value = value;
		this.requirement = requirement;
	}
}
