/*
 * Converts ENReportAgingAsOf values to the text "ReportEndDate" or "Today" and parses them back.
 * GetAsString and ToXmlString format _value through asString. SetAsString parses with fromString
 * and then calls SetValue. The two switches mirror each other, so both values round-trip.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Type for ENReportAgingAsOf
  /// </summary>
  public sealed class QBENReportAgingAsOfType : QBBaseType<ENReportAgingAsOf>, IQBENReportAgingAsOfType
  {
    internal QBENReportAgingAsOfType( bool init ) : base( init )
    {
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <returns>string representation</returns>
    public string GetAsString()
    {
      return QBENReportAgingAsOfType.asString( this._value );
    }

    internal string ToXmlString()
    {
      return this.GetAsString();
    }

    public void SetAsString( string val )
    {
      // A parse failure throws here, and SetValue is not called.
      this.SetValue( QBENReportAgingAsOfType.fromString( val ) );
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <param name="val">value to convert from</param>
    /// <returns>string representation</returns>
    public static string asString( ENReportAgingAsOf val )
    {
      switch ( val )
      {
        case ENReportAgingAsOf.raaoReportEndDate:
          return "ReportEndDate";
        case ENReportAgingAsOf.raaoToday:
          return "Today";
        default:
          // Unlisted enum values throw here with no message.
          throw new System.InvalidOperationException();
      }
    }

    /// <summary>
    /// To ENReportAgingAsOf
    /// </summary>
    public static ENReportAgingAsOf fromString( string val )
    {
      switch ( val )
      {
        case "ReportEndDate":
          return ENReportAgingAsOf.raaoReportEndDate;
        // "Today" is also text for ENReportDateMacro; called here, it gives raaoToday.
        case "Today":
          return ENReportAgingAsOf.raaoToday;
        default:
          // Exact match only: "today" throws with "Invalid value: 'today'".
          throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
      }
    }
  }  // QBENReportAgingAsOfType
}
