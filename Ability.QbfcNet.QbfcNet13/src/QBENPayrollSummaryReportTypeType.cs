/*
 * Converts the three listed ENPayrollSummaryReportType values to text and back. asString formats a
 * value and fromString parses one, and each undoes the other for the listed pairs. GetAsString and
 * ToXmlString format _value, and SetAsString parses before calling SetValue. Anything outside the
 * listed cases raises InvalidOperationException in either direction.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Type for ENPayrollSummaryReportType
  /// </summary>
  public sealed class QBENPayrollSummaryReportTypeType : QBBaseType<ENPayrollSummaryReportType>, IQBENPayrollSummaryReportTypeType
  {
    internal QBENPayrollSummaryReportTypeType( bool init ) : base( init )
    {
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <returns>string representation</returns>
    public string GetAsString()
    {
      // Works on whatever _value holds, so an unlisted value throws here instead of returning
      // text.
      return QBENPayrollSummaryReportTypeType.asString( this._value );
    }

    internal string ToXmlString()
    {
      return this.GetAsString();
    }

    public void SetAsString( string val )
    {
      // SetValue gets only values that fromString accepted.
      this.SetValue( QBENPayrollSummaryReportTypeType.fromString( val ) );
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <param name="val">value to convert from</param>
    /// <returns>string representation</returns>
    public static string asString( ENPayrollSummaryReportType val )
    {
      switch ( val )
      {
        case ENPayrollSummaryReportType.psrtEmployeeEarningsSummary:
          return "EmployeeEarningsSummary";
        case ENPayrollSummaryReportType.psrtPayrollLiabilityBalances:
          return "PayrollLiabilityBalances";
        case ENPayrollSummaryReportType.psrtPayrollSummary:
          return "PayrollSummary";
        default:
          // No message is attached, unlike the parse error in fromString.
          throw new System.InvalidOperationException();
      }
    }

    /// <summary>
    /// To ENPayrollSummaryReportType
    /// </summary>
    public static ENPayrollSummaryReportType fromString( string val )
    {
      switch ( val )
      {
        case "EmployeeEarningsSummary":
          return ENPayrollSummaryReportType.psrtEmployeeEarningsSummary;
        case "PayrollLiabilityBalances":
          return ENPayrollSummaryReportType.psrtPayrollLiabilityBalances;
        case "PayrollSummary":
          return ENPayrollSummaryReportType.psrtPayrollSummary;
        default:
          // The whole string must match: "PayrollSummary" parses, "Summary" or "payrollsummary"
          // throws, and null reports as "Invalid value: ''".
          throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
      }
    }
  }  // QBENPayrollSummaryReportTypeType
}
