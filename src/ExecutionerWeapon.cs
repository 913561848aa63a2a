/// <summary>
/// A weapon's catalogue entry with its id from Definitions.GetWeaponID; the constructor leaves
/// requires_purchase and requires_appkey false, so other code must set them.
/// </summary>
public class ExecutionerWeapon {
	public int id;
	public string sprite_name;
	public string name;
	public long cost;
	public bool unlocked;
	public bool requires_purchase;
	public bool requires_appkey;

	public ExecutionerWeapon(string sprite_name, string name, long cost, bool unlocked) {
		this.id = Definitions.GetWeaponID();
		this.sprite_name = sprite_name;
		this.name = name;
		this.cost = cost;
		this.unlocked = unlocked;
	}
}
