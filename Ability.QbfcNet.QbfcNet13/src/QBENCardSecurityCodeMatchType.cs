/*
 * Converts ENCardSecurityCodeMatch between the enum and "Pass", "Fail" and "NotAvailable", the
 * same strings the AVS street and zip types use. GetAsString and ToXmlString format the value in
 * the QBBaseType base. SetAsString stores the result of fromString through SetValue.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public sealed class QBENCardSecurityCodeMatchType : QBBaseType<ENCardSecurityCodeMatch>, IQBENCardSecurityCodeMatchType
  {
    internal QBENCardSecurityCodeMatchType(bool init) : base(init)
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

    public static string asString(ENCardSecurityCodeMatch val)
    {
      switch (val)
      {
        case ENCardSecurityCodeMatch.cscmPass: return "Pass";
        case ENCardSecurityCodeMatch.cscmFail: return "Fail";
        case ENCardSecurityCodeMatch.cscmNotAvailable: return "NotAvailable";
        default: throw new InvalidOperationException();
      }
    }

    public static ENCardSecurityCodeMatch fromString(string val)
    {
      switch (val)
      {
        case "Pass": return ENCardSecurityCodeMatch.cscmPass;
        case "Fail": return ENCardSecurityCodeMatch.cscmFail;
        case "NotAvailable": return ENCardSecurityCodeMatch.cscmNotAvailable;
        // Because the strings are shared, the same text parses here or in the AVS types, and only
        // the type called decides which enum results; for example, "Fail" gives cscmFail here.
        default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
      }
    }
  }
} // end namespace
