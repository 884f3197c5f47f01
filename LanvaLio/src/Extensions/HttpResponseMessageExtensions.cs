/*
 * Reads a file name from the Content-Disposition header of an HttpClient response. It returns an
 * empty string when there is no content, no such header, or no filename parameter.
 */
using LanvaLio.Tools;
using System;
using System.Linq;
using System.Net.Http;


namespace LanvaLio.Extensions
{
    internal static class HttpResponseMessageExtensions
    {
        public static string GetFilenameFromContentDispositionHeader(this HttpResponseMessage responseMessage)
        {
            var result = string.Empty;

            if (responseMessage.Content == null || !responseMessage.Content.Headers.TryGetValues("Content-Disposition", out var contentDispositionHeaderValues))
            {
                return result;
            }

            // Picks the first header value whose parsed pairs have a key starting with "filename",
            // a test that matches both filename and filename*.
            var contentDispositionHeaderValue = contentDispositionHeaderValues.Select(values => HttpResponseHeadersParser.ExtractKeyValuePairsFromHeaderValue(values)).FirstOrDefault(dictionary => dictionary.Where(kvp => kvp.Key.StartsWith("filename", StringComparison.OrdinalIgnoreCase)).Any());

            // Within that value, the first such pair in the parser's order is used. A plain
            // filename listed before filename* therefore wins.
            var filenameValue = contentDispositionHeaderValue?.Where(kvp => kvp.Key.StartsWith("filename", StringComparison.OrdinalIgnoreCase)).Select(kvp => kvp).First();

            if (!filenameValue.HasValue)
            {
                return result;
            }

            // Only a filename* value goes through UTF-8 decoding; a plain filename is returned
            // exactly as parsed.
            if (!filenameValue.Value.Key.StartsWith("filename*", StringComparison.OrdinalIgnoreCase))
            {
                return filenameValue.Value.Value;
            }

            return HttpResponseHeadersParser.ParseUtf8EncodedValue(filenameValue.Value.Value);
        }
    }
}
