/*
 * Converts ENReportBasis values to the text "Accrual", "Cash" or "None" and parses them back.
 * asString and fromString hold the same three pairs, so values round-trip. GetAsString and
 * ToXmlString format _value. SetAsString parses the text and passes the result to SetValue.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Type for ENReportBasis
  /// </summary>
  public sealed class QBENReportBasisType : QBBaseType<ENReportBasis>, IQBENReportBasisType
  {
    internal QBENReportBasisType( bool init ) : base( init )
    {
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <returns>string representation</returns>
    public string GetAsString()
    {
      return QBENReportBasisType.asString( this._value );
    }

    internal string ToXmlString()
    {
      return this.GetAsString();
    }

    public void SetAsString( string val )
    {
      // SetValue only receives a value that fromString accepted.
      this.SetValue( QBENReportBasisType.fromString( val ) );
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <param name="val">value to convert from</param>
    /// <returns>string representation</returns>
    public static string asString( ENReportBasis val )
    {
      switch ( val )
      {
        case ENReportBasis.rbAccrual:
          return "Accrual";
        case ENReportBasis.rbCash:
          return "Cash";
        case ENReportBasis.rbNone:
          // rbNone is an ordinary member with the text "None".
          return "None";
        default:
          // Values outside the three cases throw with no message.
          throw new System.InvalidOperationException();
      }
    }

    /// <summary>
    /// To ENReportBasis
    /// </summary>
    public static ENReportBasis fromString( string val )
    {
      switch ( val )
      {
        case "Accrual":
          return ENReportBasis.rbAccrual;
        case "Cash":
          return ENReportBasis.rbCash;
        // Only exactly "None" gives rbNone; empty, null or unknown text goes to the default branch
        // and throws instead.
        case "None":
          return ENReportBasis.rbNone;
        default:
          // Case-sensitive: "cash" throws with "Invalid value: 'cash'".
          throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
      }
    }
  }  // QBENReportBasisType
}
