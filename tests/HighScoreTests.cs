/*
 * xUnit builds a new instance for each test, so the constructor gives each test its own
 * HighScoreServer with an empty store and points a fresh binding at it, and names like Zed can
 * recur across tests. Clicks and typing are staged through GUI and take effect on the next OnGUI
 * pass, after which the text area is read back. Rows there are expected with fields separated by
 * two tabs.
 */
using UnityEngine;
using System;
using Xunit;

/// <summary>
/// Drives HighScoreDisplay as the host does, against the stand-in server on a loopback port.
/// The easy fields are at (20, 50) and (400, 50), the TOPX field at (460, 100).
/// </summary>
public class HighScoreTests {
	private iXHighScoreBinding binding = new iXHighScoreBinding();
	private HighScoreDisplay display = new HighScoreDisplay();

	public HighScoreTests() {
		binding.sServerURL = new HighScoreServer().url;
		display.SendMessage("Start");
	}

	/// <summary>
	/// A pressed button answers true once and is then cleared, so each Click makes at most one
	/// Button call fire.
	/// </summary>
	private string Click(string button) {
		GUI.PressButton(button);
		display.SendMessage("OnGUI");
		return GUI.lastTextArea;
	}

	private void Type(float x, float y, string text) {
		GUI.TypeText(x, y, text);
		display.SendMessage("OnGUI");
	}

	private void AddEasyPlayer(string name, string score) {
		Type(20, 50, name);
		Click("Create Player (easy field)");
		Type(400, 50, score);
		Click("Send Easy Mode");
	}

	/// <summary>
	/// Each row ends in '\n', so empty entries are dropped.
	/// </summary>
	private static string[] Rows(string list) {
		return list.Split(new char[] { '\n' }, StringSplitOptions.RemoveEmptyEntries);
	}

	[Fact]
	public void EasyRankListsThePlayersRowAndTheTopListGoesInOrder() {
		AddEasyPlayer("Zed", "300");
		AddEasyPlayer("PlayerAEasy", "100");
		AddEasyPlayer("Amy", "200");

		// The rank request uses the name last typed in the easy field, Amy, whose 200 sits between
		// 300 and 100.
		string[] rank = Rows(Click("Global Easy Rank"));
		Assert.Single(rank);
		Assert.StartsWith("\t\t2\t\tAmy\t\t1\t\t200\t\t", rank[0]);

		// A top of 2 cuts the three players down to Zed and Amy.
		Type(460, 100, "2");
		string[] top = Rows(Click("Refresh Global Easy"));
		Assert.Equal(2, top.Length);
		Assert.StartsWith("\t\t1\t\tZed\t\t1\t\t300\t\t", top[0]);
		Assert.StartsWith("\t\t2\t\tAmy\t\t1\t\t200\t\t", top[1]);
	}

	[Fact]
	public void ALowerLaterScoreChangesActualButNotGlobal() {
		AddEasyPlayer("Zed", "70");
		AddEasyPlayer("Amy", "100");
		Type(400, 50, "40");
		Click("Send Easy Mode");

		// Amy's best stays 100, ahead of Zed's 70, but her latest 40 falls behind it, so only the
		// actual rank and list change.
		Assert.StartsWith("\t\t1\t\tAmy\t\t1\t\t100\t\t", Click("Global Easy Rank"));
		Assert.StartsWith("\t\t2\t\tAmy\t\t1\t\t40\t\t", Click("Actual Easy Rank"));
		Assert.StartsWith("\t\t1\t\tZed\t\t1\t\t70\t\t", Click("Refesh Actual Easy"));
	}

	[Fact]
	public void TheHardPlayerIsCreatedInHardModeAndRanked() {
		display.SendMessage("OnGUI");
		Assert.Equal("", GUI.lastTextArea);
		// Sending before the hard player exists draws an empty list and leaves the service's ERROR
		// refusal in sResultPostReturn.
		Assert.Equal("", Click("Send Hard Mode"));
		Assert.StartsWith("ERROR", binding.sResultPostReturn);

		Click("Create Player (hard field)");
		Click("Send Hard Mode");
		Assert.Equal("OK", binding.sResultPostReturn);
		// No name or score was typed, so PlayerBHard and 50 are what the hard fields already held.
		Assert.StartsWith("\t\t1\t\tPlayerBHard\t\t2\t\t50\t\t", Click("Global Hard Rank"));
		Assert.StartsWith("\t\t1\t\tPlayerBHard\t\t2\t\t50\t\t", Click("Actual Hard Rank"));
	}

	[Fact]
	public void RefreshActualEasyShowsTheTopRowsAndTheirData() {
		AddEasyPlayer("PlayerAEasy", "100");
		AddEasyPlayer("Zed", "300");
		display.useCustomLeaderboard = true;

		Assert.Equal("\t\tCaptain\t\t25\n\t\tCaptain\t\t25\n", Click("Refesh Actual Easy"));
		display.useCustomLeaderboard = false;
		// A further pass with no click redraws the same two players as score rows.
		display.SendMessage("OnGUI");
		string[] top = Rows(GUI.lastTextArea);
		Assert.Equal(2, top.Length);
		Assert.StartsWith("\t\t1\t\tZed\t\t1\t\t300\t\t", top[0]);
		Assert.StartsWith("\t\t2\t\tPlayerAEasy\t\t1\t\t100\t\t", top[1]);
	}

	[Fact]
	public void AnEmptyTopXSendsNoRequest() {
		AddEasyPlayer("PlayerAEasy", "100");
		Click("Global Easy Rank");
		// Holds a known reply, so an unchanged value afterwards shows that no request was posted.
		string before = binding.sResultPostReturn;

		Type(460, 100, "");
		Click("Refresh Global Easy");
		Assert.Equal(before, binding.sResultPostReturn);
	}
}
