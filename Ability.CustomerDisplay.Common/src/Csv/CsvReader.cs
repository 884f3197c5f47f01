/*
 * Parses comma-separated text into lines of string cells. Quoted cells may hold commas, line
 * breaks and doubled quotes. CsvOptions.HeaderMode decides whether the first parsed line is
 * dropped, and each result line exposes its cells through ICsvLine.
 */
namespace Csv {
	using System.Collections.Generic;
	using System.Text;

	public enum HeaderMode {
		HeaderPresent,
		HeaderAbsent
	}

	public sealed class CsvOptions {
		public HeaderMode HeaderMode { get; set; }
	}

	public interface ICsvLine {
		string[] Values { get; }
	}

	public static class CsvReader {
		/// <summary>
		/// Reads what CsvWriter writes: cells split on commas, a quoted cell may hold commas, line
		/// breaks and doubled quotes. With HeaderPresent the first line is skipped.
		/// </summary>
		public static IEnumerable<ICsvLine> ReadFromText(string text, CsvOptions options) {
			var lines = new List<ICsvLine>();
			var values = new List<string>();
			var cell = new StringBuilder();
			bool quoted = false;
			for (int i = 0; i <= text.Length; i++) {
				// One step past the end a '\n' is fed in, so the last cell and line are closed
				// even without a trailing newline.
				char c = i < text.Length ? text[i] : '\n';
				if (quoted) {
					if (c != '"') {
						cell.Append(c);
					} else if (i + 1 < text.Length && text[i + 1] == '"') {
						cell.Append(c);
						i++;
					} else {
						quoted = false;
					}
				} else if (c == '"') {
					quoted = true;
				} else if (c == ',') {
					values.Add(cell.ToString());
					cell.Clear();
				} else if (c == '\n') {
					values.Add(cell.ToString().TrimEnd('\r'));
					cell.Clear();
					// Lines ended inside the text are always kept, but the sentinel's line is kept
					// only if it is non-empty, so "a\n" gives one line and "" gives none.
					if (i < text.Length || values.Count > 1 || values[0].Length > 0) {
						lines.Add(new CsvLine(values.ToArray()));
					}
					values.Clear();
				} else {
					cell.Append(c);
				}
			}
			if (options.HeaderMode == HeaderMode.HeaderPresent && lines.Count > 0) {
				lines.RemoveAt(0);
			}
			return lines;
		}

		private sealed class CsvLine : ICsvLine {
			public CsvLine(string[] values) {
				Values = values;
			}

			public string[] Values { get; }
		}
	}
}
