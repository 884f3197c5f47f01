/*
 * Helpers on HttpWebResponse: a 2xx success test and a Content-Disposition file-name lookup that
 * reads the header as one raw string.
 */
using LanvaLio.Tools;
using System;
using System.Linq;
using System.Net;


namespace LanvaLio.Extensions
{
    internal static class HttpWebResponseExtensions
    {
        /// <summary>
        /// The range is inclusive, so 200 and 299 count as success while 199 and 300 do not.
        /// </summary>
        public static bool IsSuccessStatusCode(this HttpWebResponse response) => (int)response.StatusCode >= 200 && (int)response.StatusCode <= 299;

        public static string GetFilenameFromContentDispositionHeader(this HttpWebResponse response)
        {
            var result = string.Empty;

            var contentDispositionHeaderValue = response.Headers.Get("Content-Disposition");

            if (string.IsNullOrEmpty(contentDispositionHeaderValue))
            {
                return result;
            }

            var parsedValues = HttpResponseHeadersParser.ExtractKeyValuePairsFromHeaderValue(contentDispositionHeaderValue);

            // A header that has no filename or filename* parameter yields an empty string, not
            // null.
            if (!parsedValues.Where(kvp => kvp.Key.StartsWith("filename", StringComparison.OrdinalIgnoreCase)).Any())
            {
                return result;
            }

            // The first key starting with "filename" is used, so a plain filename placed before
            // filename* is returned undecoded.
            var filenameValue = parsedValues.Where(kvp => kvp.Key.StartsWith("filename", StringComparison.OrdinalIgnoreCase)).Select(kvp => kvp).First();

            if (!filenameValue.Key.StartsWith("filename*", StringComparison.OrdinalIgnoreCase))
            {
                return filenameValue.Value;
            }

            return HttpResponseHeadersParser.ParseUtf8EncodedValue(filenameValue.Value);
        }
    }
}
