/*
 * Maps the five listed ENPayrollDetailReportType values to text and back. GetAsString and
 * ToXmlString read _value and format it with asString, so both give the same text. SetAsString
 * parses with fromString and only then calls SetValue, so text that fails to parse never reaches
 * SetValue. Each string is the member name without its pdrt prefix, and both switches list the
 * same pairs.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Type for ENPayrollDetailReportType
  /// </summary>
  public sealed class QBENPayrollDetailReportTypeType : QBBaseType<ENPayrollDetailReportType>, IQBENPayrollDetailReportTypeType
  {
    internal QBENPayrollDetailReportTypeType( bool init ) : base( init )
    {
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <returns>string representation</returns>
    public string GetAsString()
    {
      // A stored pdrtPayrollItemDetail yields "PayrollItemDetail"; an unlisted value makes
      // asString throw here.
      return QBENPayrollDetailReportTypeType.asString( this._value );
    }

    internal string ToXmlString()
    {
      // The XML text is the text from GetAsString, so the two cannot drift apart.
      return this.GetAsString();
    }

    public void SetAsString( string val )
    {
      // An exception from fromString passes straight to the caller, and SetValue is skipped.
      this.SetValue( QBENPayrollDetailReportTypeType.fromString( val ) );
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <param name="val">value to convert from</param>
    /// <returns>string representation</returns>
    public static string asString( ENPayrollDetailReportType val )
    {
      switch ( val )
      {
        case ENPayrollDetailReportType.pdrtEmployeeStateTaxesDetail:
          return "EmployeeStateTaxesDetail";
        case ENPayrollDetailReportType.pdrtPayrollItemDetail:
          return "PayrollItemDetail";
        case ENPayrollDetailReportType.pdrtPayrollReviewDetail:
          return "PayrollReviewDetail";
        case ENPayrollDetailReportType.pdrtPayrollTransactionDetail:
          return "PayrollTransactionDetail";
        case ENPayrollDetailReportType.pdrtPayrollTransactionsByPayee:
          return "PayrollTransactionsByPayee";
        default:
          // Covers enum values outside the five cases; this exception has no message.
          throw new System.InvalidOperationException();
      }
    }

    /// <summary>
    /// To ENPayrollDetailReportType
    /// </summary>
    public static ENPayrollDetailReportType fromString( string val )
    {
      // C# string switches compare ordinally, so "PayrollTransactionDetail" and
      // "PayrollTransactionsByPayee" never match each other, and "payrollitemdetail" throws with
      // "Invalid value: 'payrollitemdetail'".
      switch ( val )
      {
        case "EmployeeStateTaxesDetail":
          return ENPayrollDetailReportType.pdrtEmployeeStateTaxesDetail;
        case "PayrollItemDetail":
          return ENPayrollDetailReportType.pdrtPayrollItemDetail;
        case "PayrollReviewDetail":
          return ENPayrollDetailReportType.pdrtPayrollReviewDetail;
        case "PayrollTransactionDetail":
          return ENPayrollDetailReportType.pdrtPayrollTransactionDetail;
        case "PayrollTransactionsByPayee":
          return ENPayrollDetailReportType.pdrtPayrollTransactionsByPayee;
        default:
          throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
      }
    }
  }  // QBENPayrollDetailReportTypeType
}
