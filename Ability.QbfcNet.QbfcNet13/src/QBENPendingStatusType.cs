/*
 * Converts ENPendingStatus values to the text "All", "PendingOnly" or "NotPendingOnly" and parses
 * that text back. GetAsString and ToXmlString format _value through asString. SetAsString parses
 * with fromString and then calls SetValue. The same three pairs appear in both switches, so values
 * round-trip.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Type for ENPendingStatus
  /// </summary>
  public sealed class QBENPendingStatusType : QBBaseType<ENPendingStatus>, IQBENPendingStatusType
  {
    internal QBENPendingStatusType( bool init ) : base( init )
    {
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <returns>string representation</returns>
    public string GetAsString()
    {
      return QBENPendingStatusType.asString( this._value );
    }

    internal string ToXmlString()
    {
      return this.GetAsString();
    }

    public void SetAsString( string val )
    {
      // Text that fails to parse throws here, before SetValue.
      this.SetValue( QBENPendingStatusType.fromString( val ) );
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <param name="val">value to convert from</param>
    /// <returns>string representation</returns>
    public static string asString( ENPendingStatus val )
    {
      switch ( val )
      {
        case ENPendingStatus.psAll:
          return "All";
        case ENPendingStatus.psPendingOnly:
          return "PendingOnly";
        case ENPendingStatus.psNotPendingOnly:
          return "NotPendingOnly";
        default:
          // Thrown without a message for any value missing from the cases above.
          throw new System.InvalidOperationException();
      }
    }

    /// <summary>
    /// To ENPendingStatus
    /// </summary>
    public static ENPendingStatus fromString( string val )
    {
      switch ( val )
      {
        // The text "All" is also accepted by other converters here, but this one returns psAll;
        // which enum is produced depends on the converter called, not on the string.
        case "All":
          return ENPendingStatus.psAll;
        case "PendingOnly":
          return ENPendingStatus.psPendingOnly;
        case "NotPendingOnly":
          return ENPendingStatus.psNotPendingOnly;
        default:
          // Exact, case-sensitive match: "pendingonly" throws with "Invalid value: 'pendingonly'".
          throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
      }
    }
  }  // QBENPendingStatusType
}
