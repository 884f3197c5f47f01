/*
 * Converts ENBudgetSummaryReportType between the enum and five names covering balance-sheet and
 * profit-and-loss budget reports. GetAsString and ToXmlString format the value held in the
 * QBBaseType base via asString. SetAsString parses with fromString and then calls SetValue, so an
 * unknown name throws before anything is stored. Each of the five members maps to its name without
 * the "bsrt" prefix, and back again.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
  public sealed class QBENBudgetSummaryReportTypeType : QBBaseType<ENBudgetSummaryReportType>, IQBENBudgetSummaryReportTypeType
  {
    internal QBENBudgetSummaryReportTypeType(bool init) : base(init)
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

    public static string asString(ENBudgetSummaryReportType val)
    {
      // A value outside the five named members, such as an integer cast to the enum, falls to the
      // default and throws without a message.
      switch (val)
      {
        case ENBudgetSummaryReportType.bsrtBalanceSheetBudgetOverview: return "BalanceSheetBudgetOverview";
        case ENBudgetSummaryReportType.bsrtBalanceSheetBudgetVsActual: return "BalanceSheetBudgetVsActual";
        case ENBudgetSummaryReportType.bsrtProfitAndLossBudgetOverview: return "ProfitAndLossBudgetOverview";
        case ENBudgetSummaryReportType.bsrtProfitAndLossBudgetPerformance: return "ProfitAndLossBudgetPerformance";
        case ENBudgetSummaryReportType.bsrtProfitAndLossBudgetVsActual: return "ProfitAndLossBudgetVsActual";
        default: throw new InvalidOperationException();
      }
    }

    public static ENBudgetSummaryReportType fromString(string val)
    {
      switch (val)
      {
        case "BalanceSheetBudgetOverview": return ENBudgetSummaryReportType.bsrtBalanceSheetBudgetOverview;
        case "BalanceSheetBudgetVsActual": return ENBudgetSummaryReportType.bsrtBalanceSheetBudgetVsActual;
        case "ProfitAndLossBudgetOverview": return ENBudgetSummaryReportType.bsrtProfitAndLossBudgetOverview;
        // "ProfitAndLossBudgetPerformance" has no BalanceSheet counterpart here, so
        // "BalanceSheetBudgetPerformance" is rejected.
        case "ProfitAndLossBudgetPerformance": return ENBudgetSummaryReportType.bsrtProfitAndLossBudgetPerformance;
        case "ProfitAndLossBudgetVsActual": return ENBudgetSummaryReportType.bsrtProfitAndLossBudgetVsActual;
        default: throw new System.InvalidOperationException("Invalid value: '" + val + "'");
      }
    }
  }
} // end namespace
