using System.Collections.Generic;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace LanvaLio.FiniteStateMachines
{
    /// <summary>A field read from an analyze result.</summary>
    public sealed class AnalyzeField
    {
        public string Name { get; set; }

        public string Value { get; set; }
    }

    /// <summary>
    /// Reads an analyze result: <c>{"pages": [{"rotation": 90}, ...], "fields": [{"name": .., "value": ..}, ...]}</c>.
    /// </summary>
    public static class AnalyzeExtractor
    {
        /// <summary>The rotation of each page in page order; 0 where a page has none.</summary>
        public static List<decimal> GetPageRotations(JObject analyzeResult)
        {
            return (analyzeResult["pages"] as JArray ?? new JArray()).Select(page => (decimal?)page["rotation"] ?? 0m).ToList();
        }

        /// <summary>The fields named in <paramref name="fieldNames"/>, or all fields when it is null.</summary>
        public static IReadOnlyCollection<AnalyzeField> GetFields(JObject analyzeResult, IEnumerable<string> fieldNames)
        {
            return (analyzeResult["fields"] as JArray ?? new JArray())
                .Select(field => new AnalyzeField { Name = (string)field["name"], Value = (string)field["value"] })
                .Where(field => fieldNames == null || fieldNames.Contains(field.Name))
                .ToList()
                .AsReadOnly();
        }
    }
}
