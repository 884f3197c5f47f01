/*
 * Converts ENReportingPeriod values to the text "Monthly" or "Quarterly" and parses them back.
 * GetAsString and ToXmlString format _value with asString. SetAsString parses with fromString
 * before calling SetValue. The two switches mirror each other, so both values round-trip.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Type for ENReportingPeriod
  /// </summary>
  public sealed class QBENReportingPeriodType : QBBaseType<ENReportingPeriod>, IQBENReportingPeriodType
  {
    internal QBENReportingPeriodType( bool init ) : base( init )
    {
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <returns>string representation</returns>
    public string GetAsString()
    {
      return QBENReportingPeriodType.asString( this._value );
    }

    internal string ToXmlString()
    {
      return this.GetAsString();
    }

    public void SetAsString( string val )
    {
      // SetValue is reached only when fromString accepts the text.
      this.SetValue( QBENReportingPeriodType.fromString( val ) );
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <param name="val">value to convert from</param>
    /// <returns>string representation</returns>
    public static string asString( ENReportingPeriod val )
    {
      switch ( val )
      {
        case ENReportingPeriod.rpMonthly:
          return "Monthly";
        case ENReportingPeriod.rpQuarterly:
          return "Quarterly";
        default:
          // Any other enum value throws here with no message.
          throw new System.InvalidOperationException();
      }
    }

    /// <summary>
    /// To ENReportingPeriod
    /// </summary>
    public static ENReportingPeriod fromString( string val )
    {
      switch ( val )
      {
        // ENPaySalesTax uses the same text for its monthly and quarterly members, but this method
        // returns rpMonthly and rpQuarterly.
        case "Monthly":
          return ENReportingPeriod.rpMonthly;
        case "Quarterly":
          return ENReportingPeriod.rpQuarterly;
        default:
          // Unlike QBENPaySalesTaxType.fromString, this method has no "Annually" case, so
          // "Annually" throws here with "Invalid value: 'Annually'".
          throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
      }
    }
  }  // QBENReportingPeriodType
}
