/*
 * Converts ENBillingRateType between the enum and "FixedRate" or "PerItem". GetAsString and
 * ToXmlString return asString of the value held in the QBBaseType base. SetAsString stores only
 * values fromString accepts and throws InvalidOperationException on any other text.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public sealed class QBENBillingRateTypeType : QBBaseType<ENBillingRateType>, IQBENBillingRateTypeType
  {
    internal QBENBillingRateTypeType(bool init) : base(init)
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

    public static string asString(ENBillingRateType val)
    {
      switch (val)
      {
        case ENBillingRateType.brtFixedRate: return "FixedRate";
        case ENBillingRateType.brtPerItem: return "PerItem";
        // Only the two named members format; any other numeric value of the enum throws here.
        default: throw new InvalidOperationException();
      }
    }

    public static ENBillingRateType fromString(string val)
    {
      switch (val)
      {
        case "FixedRate": return ENBillingRateType.brtFixedRate;
        case "PerItem": return ENBillingRateType.brtPerItem;
        default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
      }
    }
  }
} // end namespace
