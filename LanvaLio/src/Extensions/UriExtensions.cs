using System;


namespace LanvaLio.Extensions
{
    internal static class UriExtensions
    {
        public static Uri Combine(this Uri baseUri, string fragment)
            => new Uri($"{baseUri.AbsoluteUri.TrimEnd('/')}/{fragment.TrimStart('/')}");
    }
}
