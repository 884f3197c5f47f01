/*
 * Converts the 24 listed ENReportDateMacro values to text and back. Each string is the member name
 * without its rdm prefix, so rdmLastQuarterToDate becomes "LastQuarterToDate". GetAsString and
 * ToXmlString format _value through asString. SetAsString parses with fromString and then calls
 * SetValue. The two switches list the same 24 pairs, so every listed value round-trips. Anything
 * outside them throws InvalidOperationException, with a message only when parsing.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Type for ENReportDateMacro
  /// </summary>
  public sealed class QBENReportDateMacroType : QBBaseType<ENReportDateMacro>, IQBENReportDateMacroType
  {
    internal QBENReportDateMacroType( bool init ) : base( init )
    {
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <returns>string representation</returns>
    public string GetAsString()
    {
      // Formats _value; a value with no case in asString throws instead of returning text.
      return QBENReportDateMacroType.asString( this._value );
    }

    internal string ToXmlString()
    {
      // XML output reuses GetAsString, so the two texts cannot differ.
      return this.GetAsString();
    }

    public void SetAsString( string val )
    {
      // fromString must accept the text before SetValue is called; rejected text throws.
      this.SetValue( QBENReportDateMacroType.fromString( val ) );
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <param name="val">value to convert from</param>
    /// <returns>string representation</returns>
    public static string asString( ENReportDateMacro val )
    {
      // Only This and Last periods have ToDate forms here; Next periods, Today, Yesterday and All
      // have none.
      switch ( val )
      {
        case ENReportDateMacro.rdmAll:
          return "All";
        case ENReportDateMacro.rdmToday:
          return "Today";
        case ENReportDateMacro.rdmThisWeek:
          return "ThisWeek";
        case ENReportDateMacro.rdmThisWeekToDate:
          return "ThisWeekToDate";
        case ENReportDateMacro.rdmThisMonth:
          return "ThisMonth";
        case ENReportDateMacro.rdmThisMonthToDate:
          return "ThisMonthToDate";
        case ENReportDateMacro.rdmThisQuarter:
          return "ThisQuarter";
        case ENReportDateMacro.rdmThisQuarterToDate:
          return "ThisQuarterToDate";
        case ENReportDateMacro.rdmThisYear:
          return "ThisYear";
        case ENReportDateMacro.rdmThisYearToDate:
          return "ThisYearToDate";
        case ENReportDateMacro.rdmYesterday:
          return "Yesterday";
        case ENReportDateMacro.rdmLastWeek:
          return "LastWeek";
        case ENReportDateMacro.rdmLastWeekToDate:
          return "LastWeekToDate";
        case ENReportDateMacro.rdmLastMonth:
          return "LastMonth";
        case ENReportDateMacro.rdmLastMonthToDate:
          return "LastMonthToDate";
        case ENReportDateMacro.rdmLastQuarter:
          return "LastQuarter";
        case ENReportDateMacro.rdmLastQuarterToDate:
          return "LastQuarterToDate";
        case ENReportDateMacro.rdmLastYear:
          return "LastYear";
        case ENReportDateMacro.rdmLastYearToDate:
          return "LastYearToDate";
        case ENReportDateMacro.rdmNextWeek:
          return "NextWeek";
        // rdmNextFourWeeks is the only case that names a count of periods.
        case ENReportDateMacro.rdmNextFourWeeks:
          return "NextFourWeeks";
        case ENReportDateMacro.rdmNextMonth:
          return "NextMonth";
        case ENReportDateMacro.rdmNextQuarter:
          return "NextQuarter";
        case ENReportDateMacro.rdmNextYear:
          return "NextYear";
        default:
          // Enum values outside the 24 cases throw without a message.
          throw new System.InvalidOperationException();
      }
    }

    /// <summary>
    /// To ENReportDateMacro
    /// </summary>
    public static ENReportDateMacro fromString( string val )
    {
      // Matching is ordinal, so "ThisWeek" and "ThisWeekToDate" are told apart by the whole string
      // and never by a prefix.
      switch ( val )
      {
        // The text "All" is also used by other converters; this method returns rdmAll.
        case "All":
          return ENReportDateMacro.rdmAll;
        // "Today" gives rdmToday here; the same text given to QBENReportAgingAsOfType.fromString
        // gives raaoToday.
        case "Today":
          return ENReportDateMacro.rdmToday;
        case "ThisWeek":
          return ENReportDateMacro.rdmThisWeek;
        case "ThisWeekToDate":
          return ENReportDateMacro.rdmThisWeekToDate;
        case "ThisMonth":
          return ENReportDateMacro.rdmThisMonth;
        case "ThisMonthToDate":
          return ENReportDateMacro.rdmThisMonthToDate;
        case "ThisQuarter":
          return ENReportDateMacro.rdmThisQuarter;
        case "ThisQuarterToDate":
          return ENReportDateMacro.rdmThisQuarterToDate;
        case "ThisYear":
          return ENReportDateMacro.rdmThisYear;
        case "ThisYearToDate":
          return ENReportDateMacro.rdmThisYearToDate;
        case "Yesterday":
          return ENReportDateMacro.rdmYesterday;
        case "LastWeek":
          return ENReportDateMacro.rdmLastWeek;
        case "LastWeekToDate":
          return ENReportDateMacro.rdmLastWeekToDate;
        case "LastMonth":
          return ENReportDateMacro.rdmLastMonth;
        case "LastMonthToDate":
          return ENReportDateMacro.rdmLastMonthToDate;
        case "LastQuarter":
          return ENReportDateMacro.rdmLastQuarter;
        case "LastQuarterToDate":
          return ENReportDateMacro.rdmLastQuarterToDate;
        case "LastYear":
          return ENReportDateMacro.rdmLastYear;
        case "LastYearToDate":
          return ENReportDateMacro.rdmLastYearToDate;
        // "NextWeekToDate" has no case, so it goes to the default branch and throws.
        case "NextWeek":
          return ENReportDateMacro.rdmNextWeek;
        case "NextFourWeeks":
          return ENReportDateMacro.rdmNextFourWeeks;
        case "NextMonth":
          return ENReportDateMacro.rdmNextMonth;
        case "NextQuarter":
          return ENReportDateMacro.rdmNextQuarter;
        case "NextYear":
          return ENReportDateMacro.rdmNextYear;
        default:
          // Mis-cased or padded input throws: "thisyear" gives "Invalid value: 'thisyear'".
          throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
      }
    }
  }  // QBENReportDateMacroType
}
