/*
 * Converts an ENAdjustBillingRateRelativeTo value between the enum and the two strings
 * "StandardRate" and "CurrentCustomRate". The getters format the value stored in the QBBaseType
 * base through asString. SetAsString parses with fromString before calling SetValue, so a failed
 * parse throws before anything is stored.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public sealed class QBENAdjustBillingRateRelativeToType : QBBaseType<ENAdjustBillingRateRelativeTo>, IQBENAdjustBillingRateRelativeToType
  {
    internal QBENAdjustBillingRateRelativeToType(bool init) : base(init)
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

    public static string asString(ENAdjustBillingRateRelativeTo val)
    {
      switch (val)
      {
        case ENAdjustBillingRateRelativeTo.abrrtStandardRate: return "StandardRate";
        case ENAdjustBillingRateRelativeTo.abrrtCurrentCustomRate: return "CurrentCustomRate";
        // Any numeric value other than the two named members ends here, with an exception that has
        // no message.
        default: throw new InvalidOperationException();
      }
    }

    public static ENAdjustBillingRateRelativeTo fromString(string val)
    {
      switch (val)
      {
        case "StandardRate": return ENAdjustBillingRateRelativeTo.abrrtStandardRate;
        case "CurrentCustomRate": return ENAdjustBillingRateRelativeTo.abrrtCurrentCustomRate;
        default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
      }
    }
  }
} // end namespace
