/*
 * Converts ENBillableStatus between the enum and "Billable", "NotBillable" and "HasBeenBilled", so
 * a third, already-billed state sits beside the two billable states. GetAsString and ToXmlString
 * format the value stored in the QBBaseType base. SetAsString parses with fromString and only then
 * calls SetValue.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Billable/not billable status
  /// </summary>
  public sealed class QBENBillableStatusType : QBBaseType<ENBillableStatus>, IQBENBillableStatusType
  {
    internal QBENBillableStatusType(bool init) : base(init)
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

    public static string asString(ENBillableStatus val)
    {
      switch (val)
      {
        case ENBillableStatus.bsBillable: return "Billable";
        case ENBillableStatus.bsNotBillable: return "NotBillable";
        case ENBillableStatus.bsHasBeenBilled: return "HasBeenBilled";
        default: throw new InvalidOperationException();
      }
    }

    public static ENBillableStatus fromString(string val)
    {
      switch (val)
      {
        case "Billable": return ENBillableStatus.bsBillable;
        case "NotBillable": return ENBillableStatus.bsNotBillable;
        case "HasBeenBilled": return ENBillableStatus.bsHasBeenBilled;
        // Spellings must match exactly, so "Not Billable" with a space throws here.
        default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
      }
    }
  }
} // end namespace
