using Newtonsoft.Json;

namespace DrareNo.Base
{
    /// <summary>
    /// Null members are left out of the JSON written.
    /// </summary>
    public static class JsonHelper
    {
        public static T FromJson<T>(this string json)
        {
            return JsonConvert.DeserializeObject<T>(json);
        }

        public static string ToJson(object value)
        {
            return JsonConvert.SerializeObject(value, new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
        }
    }
}
