/*
 * Converts an ENAgingReportType value between the enum and five report names: "APAgingDetail",
 * "APAgingSummary", "ARAgingDetail", "ARAgingSummary" and "CollectionsReport". asString formats
 * the value stored in the QBBaseType base for both GetAsString and ToXmlString. SetAsString parses
 * with fromString before SetValue. For each of the five members, fromString(asString(x)) returns
 * x.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public sealed class QBENAgingReportTypeType : QBBaseType<ENAgingReportType>, IQBENAgingReportTypeType
  {
    internal QBENAgingReportTypeType(bool init) : base(init)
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

    public static string asString(ENAgingReportType val)
    {
      switch (val)
      {
        case ENAgingReportType.artAPAgingDetail: return "APAgingDetail";
        case ENAgingReportType.artAPAgingSummary: return "APAgingSummary";
        case ENAgingReportType.artARAgingDetail: return "ARAgingDetail";
        case ENAgingReportType.artARAgingSummary: return "ARAgingSummary";
        case ENAgingReportType.artCollectionsReport: return "CollectionsReport";
        default: throw new InvalidOperationException();
      }
    }

    public static ENAgingReportType fromString(string val)
    {
      switch (val)
      {
        case "APAgingDetail": return ENAgingReportType.artAPAgingDetail;
        case "APAgingSummary": return ENAgingReportType.artAPAgingSummary;
        case "ARAgingDetail": return ENAgingReportType.artARAgingDetail;
        case "ARAgingSummary": return ENAgingReportType.artARAgingSummary;
        case "CollectionsReport": return ENAgingReportType.artCollectionsReport;
        // The AP and AR names differ by a single letter, so matching is exact: "ARAgingDetail"
        // gives artARAgingDetail, and "ArAgingDetail" throws.
        default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
      }
    }
  }
} // end namespace
