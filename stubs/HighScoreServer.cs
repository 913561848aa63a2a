// Stand-in for the game's high-score web service, not the real one: an HttpListener on
// 127.0.0.1 at a free port, data in memory, every answer computed from what was posted.
//
// Requests: POST to url + action, a form-urlencoded body. Modes are "1" (easy) and "2" (hard).
//   postPlayerName      name, deviceid, language, mode       creates the player in that mode
//   postPlayerScore     name, score, mode                    a whole number
//   postPlayerData      name, mode, key and value pairs      kept per name and mode
//   getGlobalPlayerRank name, mode                           the player's row, ranked by best score
//   getActualPlayerRank name, mode                           the player's row, ranked by latest score
//   getGlobalTOPX       mode, top                            the first top rows by best score
//   getActualTOPX       mode, top                            the first top rows by latest score
//   getPlayerDataTopX   name, mode, top, column...           getActualTOPX's rows, each followed by
//                                                            the player's data for each column
//                                                            (name, the asker, is not checked)
// Replies, plain text:
//   "OK" for a post that was kept;
//   "ERROR <message>" for a refusal;
//   otherwise a line a row: position|name|mode|score|date[|data value...], best place first,
//   a date as yyyy-MM-dd HH:mm:ss. Players with no score yet have no row.
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Web;

public class HighScoreServer
{
	private class Player
	{
		public string name;
		public string deviceid;
		public string language;
		public bool hasScore;
		public long bestScore;
		public DateTime bestDate;
		public long latestScore;
		public DateTime latestDate;
		public Dictionary<string, string> data = new Dictionary<string, string>();

		public long score(bool byBest)
		{
			return byBest ? bestScore : latestScore;
		}

		public DateTime date(bool byBest)
		{
			return byBest ? bestDate : latestDate;
		}
	}

	// The address to post to, ending in '/'.
	public string url;

	private HttpListener listener = new HttpListener();
	private Dictionary<string, Dictionary<string, Player>> playersByMode = new Dictionary<string, Dictionary<string, Player>>();

	public HighScoreServer()
	{
		TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
		probe.Start();
		int port = ((IPEndPoint)probe.LocalEndpoint).Port;
		probe.Stop();
		url = "http://127.0.0.1:" + port + "/";
		listener.Prefixes.Add(url);
		listener.Start();
		Thread thread = new Thread(serve);
		thread.IsBackground = true;
		thread.Start();
	}

	private void serve()
	{
		while (true)
		{
			HttpListenerContext context = listener.GetContext();
			string body = new StreamReader(context.Request.InputStream, Encoding.UTF8).ReadToEnd();
			string reply = answer(context.Request.Url.AbsolutePath.Trim('/'), HttpUtility.ParseQueryString(body));
			byte[] bytes = Encoding.UTF8.GetBytes(reply);
			context.Response.ContentType = "text/plain; charset=utf-8";
			context.Response.OutputStream.Write(bytes, 0, bytes.Length);
			context.Response.Close();
		}
	}

	private string answer(string action, NameValueCollection form)
	{
		string mode = form["mode"] ?? "";
		if (!playersByMode.ContainsKey(mode))
			playersByMode[mode] = new Dictionary<string, Player>();
		Dictionary<string, Player> players = playersByMode[mode];
		string name = form["name"] ?? "";
		Player player = players.ContainsKey(name) ? players[name] : null;

		if (action == "postPlayerName")
		{
			if (player != null)
				return "ERROR this name already exists in this mode";
			player = new Player();
			player.name = name;
			player.deviceid = form["deviceid"];
			player.language = form["language"];
			players[name] = player;
			return "OK";
		}
		if (action == "getGlobalTOPX" || action == "getActualTOPX" || action == "getPlayerDataTopX")
		{
			int top;
			if (!int.TryParse(form["top"], out top))
				return "ERROR top is not a whole number";
			List<Player> ranked = rank(players, action == "getGlobalTOPX");
			string[] columns = action == "getPlayerDataTopX" ? (form.GetValues("column") ?? new string[0]) : new string[0];
			StringBuilder rows = new StringBuilder();
			for (int i = 0; i < ranked.Count && i < top; i++)
			{
				rows.Append(row(ranked[i], i + 1, mode, action == "getGlobalTOPX"));
				foreach (string column in columns)
					rows.Append("|").Append(ranked[i].data.ContainsKey(column) ? ranked[i].data[column] : "");
				rows.Append("\n");
			}
			return rows.ToString();
		}
		if (player == null)
			return "ERROR no player of this name in mode " + mode;
		if (action == "postPlayerScore")
		{
			long score;
			if (!long.TryParse(form["score"], out score))
				return "ERROR the score is not a whole number";
			DateTime now = DateTime.Now;
			if (!player.hasScore || score > player.bestScore)
			{
				player.bestScore = score;
				player.bestDate = now;
			}
			player.hasScore = true;
			player.latestScore = score;
			player.latestDate = now;
			return "OK";
		}
		if (action == "postPlayerData")
		{
			string[] keys = form.GetValues("key") ?? new string[0];
			string[] values = form.GetValues("value") ?? new string[0];
			if (keys.Length != values.Length)
				return "ERROR every key needs a value";
			for (int i = 0; i < keys.Length; i++)
				player.data[keys[i]] = values[i];
			return "OK";
		}
		if (action == "getGlobalPlayerRank" || action == "getActualPlayerRank")
		{
			List<Player> ranked = rank(players, action == "getGlobalPlayerRank");
			int index = ranked.IndexOf(player);
			if (index < 0)
				return "ERROR this player has no score yet";
			return row(player, index + 1, mode, action == "getGlobalPlayerRank") + "\n";
		}
		return "ERROR unknown request " + action;
	}

	// The players with a score, the highest first; an equal score goes to the earlier date.
	private static List<Player> rank(Dictionary<string, Player> players, bool byBest)
	{
		List<Player> ranked = new List<Player>();
		foreach (Player player in players.Values)
		{
			if (player.hasScore)
				ranked.Add(player);
		}
		ranked.Sort(delegate(Player a, Player b)
		{
			int order = b.score(byBest).CompareTo(a.score(byBest));
			return order != 0 ? order : a.date(byBest).CompareTo(b.date(byBest));
		});
		return ranked;
	}

	private static string row(Player player, int position, string mode, bool byBest)
	{
		return position + "|" + player.name + "|" + mode + "|" + player.score(byBest) + "|" + player.date(byBest).ToString("yyyy-MM-dd HH:mm:ss");
	}
}
