using System;
using System.Globalization;
using System.IO;
using System.Web;

namespace DrareNo
{
    /// <summary>
    /// Conversions of captured text values; numbers and dates are read with the invariant culture.
    /// </summary>
    public static class Tools
    {
        private static readonly DateTime Epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);

        public static DateTime CreateDateTime(string value)
        {
            return DateTime.Parse(value, CultureInfo.InvariantCulture);
        }

        public static float CreateFloat(string value, NumberStyles styles = 0)
        {
            return float.Parse(value, styles == 0 ? NumberStyles.Float | NumberStyles.AllowThousands : styles, CultureInfo.InvariantCulture);
        }

        public static double CreateDouble(string value, NumberStyles styles)
        {
            return double.Parse(value, styles, CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// true/yes/1 and false/no/0/empty, in any case; anything else throws a FormatException.
        /// </summary>
        public static bool CreateLogical(string value)
        {
            switch ((value ?? "").Trim().ToLowerInvariant())
            {
                case "true": case "yes": case "1": return true;
                case "false": case "no": case "0": case "": return false;
            }
            throw new FormatException("Not a logical value: " + value);
        }

        public static DateTime FromUnixTimeMillis(long millis)
        {
            return Epoch.AddMilliseconds(millis);
        }

        public static long ToUnixTimeMillis(DateTime time)
        {
            return (long)(time.ToUniversalTime() - Epoch).TotalMilliseconds;
        }

        /// <summary>
        /// The extension includes its dot, e.g. ".pdf"; an unknown one gives application/octet-stream.
        /// </summary>
        public static string GetMimeTypeFromFileExtension(string extension)
        {
            return MimeMapping.GetMimeMapping("file" + extension);
        }

        public static byte[] ReadContentFromFile(string path)
        {
            return File.ReadAllBytes(path);
        }

        /// <summary>
        /// Throws a UriFormatException unless the value is an absolute http or https address.
        /// </summary>
        public static void ValidateUri(string value)
        {
            if (!Uri.TryCreate(value, UriKind.Absolute, out Uri uri) || (uri.Scheme != Uri.UriSchemeHttp && uri.Scheme != Uri.UriSchemeHttps))
                throw new UriFormatException("Invalid address: " + value);
        }
    }
}
