/*
 * Converts ENReportDetailLevelFilter values to the text "All", "AllExceptSummary" or "SummaryOnly"
 * and parses them back. asString and fromString list the same three pairs, so values round-trip.
 * GetAsString and ToXmlString format _value. SetAsString parses the text and passes the result to
 * SetValue.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Type for ENReportDetailLevelFilter
  /// </summary>
  public sealed class QBENReportDetailLevelFilterType : QBBaseType<ENReportDetailLevelFilter>, IQBENReportDetailLevelFilterType
  {
    internal QBENReportDetailLevelFilterType( bool init ) : base( init )
    {
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <returns>string representation</returns>
    public string GetAsString()
    {
      return QBENReportDetailLevelFilterType.asString( this._value );
    }

    internal string ToXmlString()
    {
      return this.GetAsString();
    }

    public void SetAsString( string val )
    {
      // A failed parse throws here, and SetValue is not called.
      this.SetValue( QBENReportDetailLevelFilterType.fromString( val ) );
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <param name="val">value to convert from</param>
    /// <returns>string representation</returns>
    public static string asString( ENReportDetailLevelFilter val )
    {
      switch ( val )
      {
        case ENReportDetailLevelFilter.rdlfAll:
          return "All";
        case ENReportDetailLevelFilter.rdlfAllExceptSummary:
          return "AllExceptSummary";
        case ENReportDetailLevelFilter.rdlfSummaryOnly:
          return "SummaryOnly";
        default:
          // Values missing from the three cases throw with no message.
          throw new System.InvalidOperationException();
      }
    }

    /// <summary>
    /// To ENReportDetailLevelFilter
    /// </summary>
    public static ENReportDetailLevelFilter fromString( string val )
    {
      switch ( val )
      {
        // The whole string must match: "All" gives rdlfAll, and "AllExceptSummary" goes to its own
        // case, never to this one.
        case "All":
          return ENReportDetailLevelFilter.rdlfAll;
        case "AllExceptSummary":
          return ENReportDetailLevelFilter.rdlfAllExceptSummary;
        case "SummaryOnly":
          return ENReportDetailLevelFilter.rdlfSummaryOnly;
        default:
          // Case-sensitive: "summaryonly" throws with "Invalid value: 'summaryonly'".
          throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
      }
    }
  }  // QBENReportDetailLevelFilterType
}
