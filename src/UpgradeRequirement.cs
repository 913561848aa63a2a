/// <summary>
/// With requires_upgrade, required_index is the index of the upgrade that must be bought first;
/// without it, required_count builders of the index required_index must be owned.
/// </summary>
public class UpgradeRequirement {
	public bool requires_upgrade;
	public int required_index;
	public int required_count;

	public UpgradeRequirement(bool requires_upgrade, int required_index, int required_count) {
		this.requires_upgrade = requires_upgrade;
		this.required_index = required_index;
		this.required_count = required_count;
	}
}
