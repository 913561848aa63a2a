using UnityEngine;
using System;
using System.Diagnostics;

/// <summary>
/// Does Unity's part: builds the scene in code, calls Start once, then runs one frame for each
/// line of standard input ("click &lt;button text&gt;" or "type &lt;x&gt; &lt;y&gt; &lt;text&gt;").
/// The argument "custom" sets the display's useCustomLeaderboard.
/// </summary>
public class Program {
	public static void Main(string[] args) {
		HighScoreServer server = new HighScoreServer();

		GameLogic game = new GameLogic();
		iXHighScoreBinding binding = new iXHighScoreBinding();
		binding.sServerURL = server.url;
		HighScoreDisplay display = new HighScoreDisplay();
		display.useCustomLeaderboard = args.Length > 0 && args[0] == "custom";
		Rotator rotator = new Rotator();
		rotator.eulersPerSecond = new Vector3(0, 0, 90);
		MonoBehaviour[] scene = new MonoBehaviour[] { game, binding, display, rotator };

		foreach (MonoBehaviour behaviour in scene)
			behaviour.SendMessage("Start");
		Console.WriteLine("GameLogic defined " + game.Builders.Count + " builders, " + game.Weapons.Count + " weapons, "
			+ game.Upgrades.Count + " upgrades and " + game.Rewards.Count + " rewards.");

		Stopwatch clock = Stopwatch.StartNew();
		string line;
		while ((line = Console.ReadLine()) != null) {
			Time.deltaTime = (float)clock.Elapsed.TotalSeconds;
			clock.Restart();
			foreach (MonoBehaviour behaviour in scene)
				behaviour.SendMessage("Update");

			if (line.StartsWith("click "))
				GUI.PressButton(line.Substring(6));
			else if (line.StartsWith("type ")) {
				string[] parts = line.Split(new char[] { ' ' }, 4);
				GUI.TypeText(float.Parse(parts[1]), float.Parse(parts[2]), parts.Length > 3 ? parts[3] : "");
			}
			try {
				display.SendMessage("OnGUI");
			} catch (Exception e) {
				Console.WriteLine(e.GetType().Name + ": " + e.Message);
			}

			Console.WriteLine("sResultPostReturn: " + binding.sResultPostReturn);
			Console.WriteLine("list:\n" + GUI.lastTextArea);
			Console.WriteLine("rotator: " + rotator.transform.eulerAngles);
		}
	}
}
