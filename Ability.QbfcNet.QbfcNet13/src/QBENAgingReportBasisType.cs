/*
 * Converts the ENAgingReportBasis value kept in the QBBaseType base to and from "AgeFromDueDate"
 * and "AgeFromTransactionDate". GetAsString and ToXmlString give the same text via asString, and
 * SetAsString hands SetValue only what fromString returns.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public sealed class QBENAgingReportBasisType : QBBaseType<ENAgingReportBasis>, IQBENAgingReportBasisType
  {
    internal QBENAgingReportBasisType(bool init) : base(init)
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

    public static string asString(ENAgingReportBasis val)
    {
      switch (val)
      {
        case ENAgingReportBasis.arbAgeFromDueDate: return "AgeFromDueDate";
        case ENAgingReportBasis.arbAgeFromTransactionDate: return "AgeFromTransactionDate";
        default: throw new InvalidOperationException();
      }
    }

    public static ENAgingReportBasis fromString(string val)
    {
      switch (val)
      {
        case "AgeFromDueDate": return ENAgingReportBasis.arbAgeFromDueDate;
        case "AgeFromTransactionDate": return ENAgingReportBasis.arbAgeFromTransactionDate;
        // Strings must match one of the two spellings exactly; anything else, including null,
        // throws here.
        default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
      }
    }
  }
} // end namespace
