/*
 * Converts ENQBFileMode values to the text "MultiUser" or "SingleUser" and parses them back.
 * GetAsString and ToXmlString format _value with asString. SetAsString parses with fromString
 * before calling SetValue. Both switches hold the same two pairs, so each value round-trips.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Type for ENQBFileMode
  /// </summary>
  public sealed class QBENQBFileModeType : QBBaseType<ENQBFileMode>, IQBENQBFileModeType
  {
    internal QBENQBFileModeType( bool init ) : base( init )
    {
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <returns>string representation</returns>
    public string GetAsString()
    {
      return QBENQBFileModeType.asString( this._value );
    }

    internal string ToXmlString()
    {
      return this.GetAsString();
    }

    public void SetAsString( string val )
    {
      // An exception from fromString propagates, and SetValue is not called.
      this.SetValue( QBENQBFileModeType.fromString( val ) );
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <param name="val">value to convert from</param>
    /// <returns>string representation</returns>
    public static string asString( ENQBFileMode val )
    {
      switch ( val )
      {
        case ENQBFileMode.qbfmMultiUser:
          return "MultiUser";
        case ENQBFileMode.qbfmSingleUser:
          return "SingleUser";
        default:
          // Any value other than the two members listed throws here, with no message.
          throw new System.InvalidOperationException();
      }
    }

    /// <summary>
    /// To ENQBFileMode
    /// </summary>
    public static ENQBFileMode fromString( string val )
    {
      switch ( val )
      {
        case "MultiUser":
          return ENQBFileMode.qbfmMultiUser;
        case "SingleUser":
          return ENQBFileMode.qbfmSingleUser;
        default:
          // Case-sensitive and untrimmed: "singleuser" throws with "Invalid value: 'singleuser'".
          throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
      }
    }
  }  // QBENQBFileModeType
}
