using System.Collections.Generic;
using System.Text.RegularExpressions;

namespace DrareNo.QuickBooks
{
    /// <summary>
    /// Splits a document's fields into its line items: a label with a line number in brackets,
    /// e.g. "Invoice.Amount[2]" or "Lines[2].Amount", belongs to line 2, where it is known by its
    /// label without the number ("Invoice.Amount", "Lines.Amount"). A document without such
    /// labels has no line items.
    /// </summary>
    static class Parser
    {
        private static readonly Regex LineLabel = new Regex(@"^(.*)\[(\d+)\](.*)$");

        public static Dictionary<int, Dictionary<string, string>> GetLineItems(Dictionary<string, string> fields)
        {
            var lines = new Dictionary<int, Dictionary<string, string>>();
            foreach (var field in fields)
            {
                Match match = LineLabel.Match(field.Key);
                if (!match.Success)
                    continue;
                int line = int.Parse(match.Groups[2].Value);
                if (!lines.ContainsKey(line))
                    lines[line] = new Dictionary<string, string>();
                lines[line][match.Groups[1].Value + match.Groups[3].Value] = field.Value;
            }
            return lines;
        }
    }
}
