/*
 * Converts ENReportCalendar values to the text "CalendarYear", "FiscalYear" or "TaxYear" and
 * parses them back. GetAsString and ToXmlString format _value with asString. SetAsString parses
 * with fromString and then calls SetValue. Both switches list the same three pairs, so each value
 * round-trips.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Type for ENReportCalendar
  /// </summary>
  public sealed class QBENReportCalendarType : QBBaseType<ENReportCalendar>, IQBENReportCalendarType
  {
    internal QBENReportCalendarType( bool init ) : base( init )
    {
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <returns>string representation</returns>
    public string GetAsString()
    {
      return QBENReportCalendarType.asString( this._value );
    }

    internal string ToXmlString()
    {
      return this.GetAsString();
    }

    public void SetAsString( string val )
    {
      // If fromString throws, SetValue is not called.
      this.SetValue( QBENReportCalendarType.fromString( val ) );
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <param name="val">value to convert from</param>
    /// <returns>string representation</returns>
    public static string asString( ENReportCalendar val )
    {
      switch ( val )
      {
        case ENReportCalendar.rcCalendarYear:
          return "CalendarYear";
        case ENReportCalendar.rcFiscalYear:
          return "FiscalYear";
        case ENReportCalendar.rcTaxYear:
          return "TaxYear";
        default:
          // Reached for enum values not listed above; the exception has no message.
          throw new System.InvalidOperationException();
      }
    }

    /// <summary>
    /// To ENReportCalendar
    /// </summary>
    public static ENReportCalendar fromString( string val )
    {
      switch ( val )
      {
        // The whole string must match with the same case, so "Calendar" or "calendaryear" is
        // rejected.
        case "CalendarYear":
          return ENReportCalendar.rcCalendarYear;
        case "FiscalYear":
          return ENReportCalendar.rcFiscalYear;
        case "TaxYear":
          return ENReportCalendar.rcTaxYear;
        default:
          // A null argument produces "Invalid value: ''", because null joins into the message as
          // nothing.
          throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
      }
    }
  }  // QBENReportCalendarType
}
