/// <summary>
/// A builder's catalogue entry: the constructor takes its id from Definitions.GetBuildingID and
/// every other field from its arguments.
/// </summary>
public class BuilderDefinition {
	public int id;
	public string name;
	public long cost;
	public double executions_per_second;

	public BuilderDefinition(string name, long cost, double executions_per_second) {
		this.id = Definitions.GetBuildingID();
		this.name = name;
		this.cost = cost;
		this.executions_per_second = executions_per_second;
	}
}
