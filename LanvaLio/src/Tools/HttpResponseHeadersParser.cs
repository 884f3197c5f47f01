using System;
using System.Collections.Generic;
using System.Linq;

namespace LanvaLio.Tools
{
    internal static class HttpResponseHeadersParser
    {
        /// <summary>
        /// The "key=value" parameters of a header value such as
        /// <c>attachment; filename="a.pdf"; filename*=UTF-8''a.pdf</c>, with quotes removed; parts
        /// without "=" are skipped.
        /// </summary>
        public static IEnumerable<KeyValuePair<string, string>> ExtractKeyValuePairsFromHeaderValue(string headerValue)
        {
            return headerValue.Split(';')
                .Where(part => part.Contains('='))
                .Select(part => part.Split(new[] { '=' }, 2))
                .Select(kv => new KeyValuePair<string, string>(kv[0].Trim(), kv[1].Trim().Trim('"')))
                .ToList();
        }

        /// <summary>
        /// Decodes an extended value <c>charset'language'percent-encoded-text</c> (RFC 5987), e.g.
        /// <c>UTF-8''%C3%A9t%C3%A9.pdf</c> gives "été.pdf".
        /// </summary>
        public static string ParseUtf8EncodedValue(string value)
        {
            var start = value.IndexOf("''", StringComparison.Ordinal);
            return Uri.UnescapeDataString(start < 0 ? value : value.Substring(start + 2));
        }
    }
}
