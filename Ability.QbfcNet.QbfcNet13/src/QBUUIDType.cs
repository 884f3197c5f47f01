using System;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Contains a unique Globally Unique Indentifier (GUID). Use standard GUID format.
  /// </summary>
  public class QBUUIDType : QBBaseType<string>, IQBUUIDType 
  {
    public QBUUIDType(bool init) { }

    /// <summary>
    /// The text is stored and returned as given, with no GUID parsing.
    /// </summary>
    public string GetAsString() => Value;

    public void SetAsString(string val) => Value = val;

    internal string ToXmlString() => ToString();

    /// <summary>
    /// The format argument is not used; only the provider is passed on.
    /// </summary>
    public string ToString(string format, IFormatProvider formatProvider) => Value?.ToString(formatProvider);
  }
}
