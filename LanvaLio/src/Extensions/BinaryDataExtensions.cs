using System.Net.Http;
using System.Net.Http.Headers;
using HeyRed.Mime;
using LanvaLio.Types;

namespace LanvaLio.Extensions
{
    internal static class BinaryDataExtensions
    {
        /// <summary>
        /// The content of <paramref name="binaryData"/> as a request body; its content type is the
        /// data's own or, failing that, the one its file name gives.
        /// </summary>
        public static HttpContent ConvertToHttpContent(this BinaryData binaryData)
        {
            var content = new StreamContent(binaryData.GetReadingStream());
            content.Headers.ContentType = MediaTypeHeaderValue.Parse(!string.IsNullOrEmpty(binaryData.ContentType) ? binaryData.ContentType : MimeTypesMap.GetMimeType(binaryData.OriginalFileName));
            return content;
        }
    }
}
