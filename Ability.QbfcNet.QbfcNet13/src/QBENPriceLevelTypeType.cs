/*
 * Converts the two listed ENPriceLevelType values to the text "FixedPercentage" or "PerItem" and
 * parses them back. GetAsString and ToXmlString format _value with asString. SetAsString parses
 * with fromString before it calls SetValue. The two switches mirror each other, so both values
 * round-trip.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Type for ENPriceLevelType
  /// </summary>
  public sealed class QBENPriceLevelTypeType : QBBaseType<ENPriceLevelType>, IQBENPriceLevelTypeType
  {
    internal QBENPriceLevelTypeType( bool init ) : base( init )
    {
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <returns>string representation</returns>
    public string GetAsString()
    {
      return QBENPriceLevelTypeType.asString( this._value );
    }

    internal string ToXmlString()
    {
      return this.GetAsString();
    }

    public void SetAsString( string val )
    {
      // Text that fails to parse throws here, and SetValue is skipped.
      this.SetValue( QBENPriceLevelTypeType.fromString( val ) );
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <param name="val">value to convert from</param>
    /// <returns>string representation</returns>
    public static string asString( ENPriceLevelType val )
    {
      switch ( val )
      {
        case ENPriceLevelType.pltFixedPercentage:
          return "FixedPercentage";
        case ENPriceLevelType.pltPerItem:
          return "PerItem";
        default:
          // Any other enum value, for example one cast from an integer, throws with no message.
          throw new System.InvalidOperationException();
      }
    }

    /// <summary>
    /// To ENPriceLevelType
    /// </summary>
    public static ENPriceLevelType fromString( string val )
    {
      switch ( val )
      {
        case "FixedPercentage":
          return ENPriceLevelType.pltFixedPercentage;
        case "PerItem":
          return ENPriceLevelType.pltPerItem;
        default:
          // The whole string must match with the same case: "perItem" throws with "Invalid value:
          // 'perItem'".
          throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
      }
    }
  }  // QBENPriceLevelTypeType
}
