/*
 * Wraps each high-score request as a coroutine. A public method fills a WWWForm with the fields
 * its action needs and passes it to post, which sends it to sServerURL followed by the action
 * name. Calling the method sends nothing. The request goes out only when the returned IEnumerator
 * is run, for example through StartCoroutine. The result is not returned but left in
 * sResultPostReturn, so callers read that field once the coroutine has finished.
 */
using UnityEngine;
using System.Collections;
using System.Collections.Generic;

/// <summary>
/// Talks to the high-score web service: each coroutine posts one form to sServerURL + its own
/// name and leaves the reply's text (or the request's error) in sResultPostReturn.
/// Modes: "1" easy, "2" hard.
/// </summary>
public class iXHighScoreBinding : MonoBehaviour {
	public string sServerURL = "http://localhost:8080/";
	/// <summary>
	/// Sent as the top field by getGlobalTOPX, getActualTOPX and getPlayerDataTopX, and caps how
	/// many rows come back.
	/// </summary>
	public int iMaxTOP = 10;
	/// <summary>
	/// Overwritten by each finished request with either the reply body or the error message.
	/// </summary>
	public string sResultPostReturn;

	public IEnumerator postPlayerName(string name, string deviceID, string language, int mode) {
		WWWForm form = new WWWForm();
		form.AddField("name", name);
		form.AddField("deviceid", deviceID);
		form.AddField("language", language);
		form.AddField("mode", mode.ToString());
		return post("postPlayerName", form);
	}

	public IEnumerator postPlayerScore(string name, string score, string mode) {
		WWWForm form = new WWWForm();
		form.AddField("name", name);
		form.AddField("score", score);
		form.AddField("mode", mode);
		return post("postPlayerScore", form);
	}

	public IEnumerator postPlayerData(string name, string mode, Dictionary<string, string> data) {
		WWWForm form = new WWWForm();
		form.AddField("name", name);
		form.AddField("mode", mode);
		// Each pair becomes one repeated key field and one repeated value field, added together so
		// the two lists stay the same length and in the same order.
		foreach (KeyValuePair<string, string> pair in data) {
			form.AddField("key", pair.Key);
			form.AddField("value", pair.Value);
		}
		return post("postPlayerData", form);
	}

	public IEnumerator getGlobalPlayerRank(string name, string mode) {
		return getPlayerRank("getGlobalPlayerRank", name, mode);
	}

	public IEnumerator getActualPlayerRank(string name, string mode) {
		return getPlayerRank("getActualPlayerRank", name, mode);
	}

	public IEnumerator getGlobalTOPX(string mode) {
		return getTOPX("getGlobalTOPX", mode);
	}

	public IEnumerator getActualTOPX(string mode) {
		return getTOPX("getActualTOPX", mode);
	}

	public IEnumerator getPlayerDataTopX(string name, string mode, List<string> columns) {
		WWWForm form = new WWWForm();
		form.AddField("name", name);
		form.AddField("mode", mode);
		form.AddField("top", iMaxTOP.ToString());
		foreach (string column in columns)
			form.AddField("column", column);
		return post("getPlayerDataTopX", form);
	}

	private IEnumerator getPlayerRank(string action, string name, string mode) {
		WWWForm form = new WWWForm();
		form.AddField("name", name);
		form.AddField("mode", mode);
		return post(action, form);
	}

	private IEnumerator getTOPX(string action, string mode) {
		WWWForm form = new WWWForm();
		form.AddField("mode", mode);
		form.AddField("top", iMaxTOP.ToString());
		return post(action, form);
	}

	/// <summary>
	/// Because this is an iterator, the WWW is created, and so the request is sent, only on the
	/// first MoveNext. An error takes precedence over the text, so a failed status stores the error
	/// and discards the body.
	/// </summary>
	private IEnumerator post(string action, WWWForm form) {
		WWW www = new WWW(sServerURL + action, form);
		yield return www;
		if (www.error != null)
			sResultPostReturn = www.error;
		else
			sResultPostReturn = www.text;
	}
}
