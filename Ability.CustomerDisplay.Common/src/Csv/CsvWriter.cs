/*
 * Writes a header row and then each data row as delimited text, either to a TextWriter or to a
 * returned string.
 */
namespace Csv {
	using System;
	using System.Collections.Generic;
	using System.IO;

	public static class CsvWriter {
		public static void Write(TextWriter writer, string[] headers, IEnumerable<string[]> lines, char separator = ',') {
			if (writer == null) {
				throw new ArgumentNullException("writer");
			}
			if (headers == null) {
				throw new ArgumentNullException("headers");
			}
			if (lines == null) {
				throw new ArgumentNullException("lines");
			}

			// The header length fixes the column count: a shorter row is padded with empty fields,
			// so ["a"] under three headers gives "a,,", and extra fields in a longer row are
			// dropped.
			int columnCount = headers.Length;
			WriteLine(writer, headers, columnCount, separator);
			foreach (string[] line in lines) {
				WriteLine(writer, line, columnCount, separator);
			}
		}

		public static string WriteToText(string[] headers, IEnumerable<string[]> lines, char separator = ',') {
			using (var writer = new StringWriter()) {
				Write(writer, headers, lines, separator);
				return writer.ToString();
			}
		}

		private static void WriteLine(TextWriter writer, string[] data, int columnCount, char separator) {
			char[] specialChars = new[] { separator, '\'', '\n' };
			for (int i = 0; i < columnCount; i++) {
				if (i > 0) {
					writer.Write(separator);
				}

				if (i < data.Length) {
					bool escaped = false;
					string value = data[i];
					if (value.Contains("\"")) {
						escaped = true;
						// An embedded quote is doubled and the whole field is quoted, so say "hi"
						// becomes "say ""hi"""; other fields are quoted only if they contain a
						// character in specialChars.
						value = value.Replace("\"", "\"\"");
					} else if (value.IndexOfAny(specialChars) >= 0) {
						escaped = true;
					}

					if (escaped) {
						writer.Write('"');
					}
					writer.Write(value);
					if (escaped) {
						writer.Write('"');
					}
				}
			}
			writer.WriteLine();
		}		
	}
}
