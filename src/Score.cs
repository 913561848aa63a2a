/// <summary>
/// One row of a high-score reply.
/// </summary>
public class Score {
	public int position;
	public string pseudoname;
	public string mode;
	public long score;
	public string date;
}
