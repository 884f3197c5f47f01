/*
 * Converts ENPriority values to the text "Low", "Medium" or "High" and parses them back. asString
 * formats and fromString parses, and the three pairs match in both directions. GetAsString and
 * ToXmlString format the value in _value. SetAsString passes the parsed value to SetValue.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Type for ENPriority
  /// </summary>
  public sealed class QBENPriorityType : QBBaseType<ENPriority>, IQBENPriorityType
  {
    internal QBENPriorityType( bool init ) : base( init )
    {
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <returns>string representation</returns>
    public string GetAsString()
    {
      return QBENPriorityType.asString( this._value );
    }

    internal string ToXmlString()
    {
      return this.GetAsString();
    }

    public void SetAsString( string val )
    {
      // fromString must succeed before SetValue runs; a failed parse leaves the call with an
      // exception.
      this.SetValue( QBENPriorityType.fromString( val ) );
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <param name="val">value to convert from</param>
    /// <returns>string representation</returns>
    public static string asString( ENPriority val )
    {
      switch ( val )
      {
        case ENPriority.prLow:
          return "Low";
        case ENPriority.prMedium:
          return "Medium";
        case ENPriority.prHigh:
          return "High";
        default:
          // Unlisted enum values end here and throw without a message.
          throw new System.InvalidOperationException();
      }
    }

    /// <summary>
    /// To ENPriority
    /// </summary>
    public static ENPriority fromString( string val )
    {
      switch ( val )
      {
        case "Low":
          return ENPriority.prLow;
        case "Medium":
          return ENPriority.prMedium;
        case "High":
          return ENPriority.prHigh;
        default:
          // Exact match only: "high" or "High " throws, and null reports as "Invalid value: ''".
          throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
      }
    }
  }  // QBENPriorityType
}
