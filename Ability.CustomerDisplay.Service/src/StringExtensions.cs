using Newtonsoft.Json.Serialization;

namespace Ability.CustomerDisplay.Service;

public static class StringExtensions
{
    /// <summary>
    /// Json.NET's camel casing, e.g. "ListIdString" gives "listIdString" and "MSRP" gives "msrp".
    /// </summary>
    public static string ToCamelCase(this string value)
    {
        return new CamelCaseNamingStrategy().GetPropertyName(value, false);
    }
}
