using System;
using System.Collections.Generic;

/// <summary>
/// Reads the high-score service's replies: a line a row, fields separated by '|', first
/// position, name, mode, score and date, then any asked data columns in the asked order.
/// Lines that are not rows ("OK", an "ERROR ..." refusal) are skipped, and so is a null reply.
/// </summary>
public class HighscoreTools {

	public class CustomDataColumn {
		public string name;
		public string value;
	}

	public class CustomDataRow {
		public List<CustomDataColumn> CustomDataColumns = new List<CustomDataColumn>();
	}

	public static List<Score> getDataScoreTransform(string reply, int fieldCount) {
		List<Score> scores = new List<Score>();
		foreach (string[] fields in getRows(reply, fieldCount)) {
			Score thisScore = new Score();
			thisScore.position = Int32.Parse(fields[0]);
			thisScore.pseudoname = fields[1];
			thisScore.mode = fields[2];
			thisScore.score = Int64.Parse(fields[3]);
			thisScore.date = fields[4];
			scores.Add(thisScore);
		}
		return scores;
	}

	public static List<CustomDataRow> getDataCustomTransform(string reply, List<string> columns) {
		List<CustomDataRow> rows = new List<CustomDataRow>();
		foreach (string[] fields in getRows(reply, 5 + columns.Count)) {
			CustomDataRow thisRow = new CustomDataRow();
			for (int i = 0; i < columns.Count; i++) {
				CustomDataColumn thisColumn = new CustomDataColumn();
				thisColumn.name = columns[i];
				thisColumn.value = fields[5 + i];
				thisRow.CustomDataColumns.Add(thisColumn);
			}
			rows.Add(thisRow);
		}
		return rows;
	}

	// The lines of a reply with at least fieldCount fields.
	private static List<string[]> getRows(string reply, int fieldCount) {
		List<string[]> rows = new List<string[]>();
		if (reply == null)
			return rows;
		foreach (string line in reply.Split('\n')) {
			string[] fields = line.Split('|');
			if (fields.Length >= fieldCount)
				rows.Add(fields);
		}
		return rows;
	}
}
