/*
 * Converts ENClearedStatus between the enum and "Cleared", "NotCleared" and "Pending". GetAsString
 * and ToXmlString format the value held in the QBBaseType base. SetAsString parses with fromString
 * before SetValue, so unknown text throws and nothing is stored.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Marks the clearing status of transactions in the register.
  /// </summary>
  public sealed class QBENClearedStatusType : QBBaseType<ENClearedStatus>, IQBENClearedStatusType
  {
    internal QBENClearedStatusType(bool init) : base(init)
    {
    }

    public string GetAsString()
    {
      return asString(_value);
    }

    internal string ToXmlString()
    {
      return GetAsString();
    }

    public void SetAsString(string val)
    {
      this.SetValue(fromString(val));
    }

    // Utility functions

    public static string asString(ENClearedStatus val)
    {
      switch (val)
      {
        case ENClearedStatus.csCleared: return "Cleared";
        case ENClearedStatus.csNotCleared: return "NotCleared";
        case ENClearedStatus.csPending: return "Pending";
        default: throw new InvalidOperationException();
      }
    }

    public static ENClearedStatus fromString(string val)
    {
      switch (val)
      {
        case "Cleared": return ENClearedStatus.csCleared;
        case "NotCleared": return ENClearedStatus.csNotCleared;
        case "Pending": return ENClearedStatus.csPending;
        // Only those three exact spellings are accepted; for example, "Uncleared" or "cleared"
        // throws, and a null val shows as empty quotes.
        default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
      }
    }
  }
} // end namespace
