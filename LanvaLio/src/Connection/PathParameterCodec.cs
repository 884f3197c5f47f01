using System.Text;

namespace LanvaLio.Connection
{
    internal static class PathParameterCodec
    {
        /// <summary>
        /// Percent-encodes every byte of <paramref name="value"/> (in <paramref name="encoding"/>)
        /// except the unreserved characters A-Z a-z 0-9 - . _ ~, so "(", ")" and "/" cannot end
        /// a "code(...)" segment early.
        /// </summary>
        public static string EncodePathParameter(string value, Encoding encoding)
        {
            var builder = new StringBuilder();
            foreach (var b in encoding.GetBytes(value))
            {
                var c = (char)b;
                if ((c >= 'A' && c <= 'Z') || (c >= 'a' && c <= 'z') || (c >= '0' && c <= '9') || c == '-' || c == '.' || c == '_' || c == '~')
                {
                    builder.Append(c);
                }
                else
                {
                    builder.Append('%').Append(b.ToString("X2"));
                }
            }
            return builder.ToString();
        }
    }
}
