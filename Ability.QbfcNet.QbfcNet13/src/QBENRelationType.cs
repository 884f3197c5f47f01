/*
 * Converts the ten listed ENRelation values to text and back. The text is each member name without
 * its re prefix, for example reDaughter becomes "Daughter". GetAsString and ToXmlString format
 * _value through asString. SetAsString parses with fromString and then calls SetValue. asString
 * and fromString list the same ten pairs, so every listed value round-trips.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Type for ENRelation
  /// </summary>
  public sealed class QBENRelationType : QBBaseType<ENRelation>, IQBENRelationType
  {
    internal QBENRelationType( bool init ) : base( init )
    {
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <returns>string representation</returns>
    public string GetAsString()
    {
      return QBENRelationType.asString( this._value );
    }

    internal string ToXmlString()
    {
      return this.GetAsString();
    }

    public void SetAsString( string val )
    {
      // A string that fromString rejects throws here, before SetValue.
      this.SetValue( QBENRelationType.fromString( val ) );
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <param name="val">value to convert from</param>
    /// <returns>string representation</returns>
    public static string asString( ENRelation val )
    {
      switch ( val )
      {
        case ENRelation.reSpouse:
          return "Spouse";
        case ENRelation.rePartner:
          return "Partner";
        case ENRelation.reMother:
          return "Mother";
        case ENRelation.reFather:
          return "Father";
        case ENRelation.reSister:
          return "Sister";
        case ENRelation.reBrother:
          return "Brother";
        case ENRelation.reSon:
          return "Son";
        case ENRelation.reDaughter:
          return "Daughter";
        case ENRelation.reFriend:
          return "Friend";
        case ENRelation.reOther:
          // reOther has its own text like every other member here; it is not what other input
          // falls back to.
          return "Other";
        default:
          // Values outside the ten cases throw with no message.
          throw new System.InvalidOperationException();
      }
    }

    /// <summary>
    /// To ENRelation
    /// </summary>
    public static ENRelation fromString( string val )
    {
      switch ( val )
      {
        case "Spouse":
          return ENRelation.reSpouse;
        case "Partner":
          return ENRelation.rePartner;
        case "Mother":
          return ENRelation.reMother;
        case "Father":
          return ENRelation.reFather;
        case "Sister":
          return ENRelation.reSister;
        case "Brother":
          return ENRelation.reBrother;
        case "Son":
          return ENRelation.reSon;
        case "Daughter":
          return ENRelation.reDaughter;
        case "Friend":
          return ENRelation.reFriend;
        case "Other":
          // Only exactly "Other" gives reOther; a string that is not listed, such as "Cousin",
          // does not become reOther but goes to the default branch and throws.
          return ENRelation.reOther;
        default:
          // The match is case-sensitive: "spouse" throws with "Invalid value: 'spouse'".
          throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
      }
    }
  }  // QBENRelationType
}
