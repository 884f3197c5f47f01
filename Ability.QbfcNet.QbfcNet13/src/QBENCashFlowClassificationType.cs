/*
 * Converts an account's ENCashFlowClassification between the enum and "None", "Operating",
 * "Investing", "Financing" and "NotApplicable". GetAsString and ToXmlString format the value kept
 * in the QBBaseType base through asString. SetAsString parses with fromString and only then calls
 * SetValue, so bad text throws and leaves the value alone.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Valid values for Cash Flow Classification of an account
  /// </summary>
  public sealed class QBENCashFlowClassificationType : QBBaseType<ENCashFlowClassification>, IQBENCashFlowClassificationType
  {
    internal QBENCashFlowClassificationType(bool init) : base(init)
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

    public static string asString(ENCashFlowClassification val)
    {
      switch (val)
      {
        // cfcNone and cfcNotApplicable are distinct members with distinct strings, so "None" and
        // "NotApplicable" round-trip to different values.
        case ENCashFlowClassification.cfcNone: return "None";
        case ENCashFlowClassification.cfcOperating: return "Operating";
        case ENCashFlowClassification.cfcInvesting: return "Investing";
        case ENCashFlowClassification.cfcFinancing: return "Financing";
        case ENCashFlowClassification.cfcNotApplicable: return "NotApplicable";
        default: throw new InvalidOperationException();
      }
    }

    public static ENCashFlowClassification fromString(string val)
    {
      switch (val)
      {
        case "None": return ENCashFlowClassification.cfcNone;
        case "Operating": return ENCashFlowClassification.cfcOperating;
        case "Investing": return ENCashFlowClassification.cfcInvesting;
        case "Financing": return ENCashFlowClassification.cfcFinancing;
        case "NotApplicable": return ENCashFlowClassification.cfcNotApplicable;
        default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
      }
    }
  }
} // end namespace
