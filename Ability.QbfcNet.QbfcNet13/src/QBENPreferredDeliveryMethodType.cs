/*
 * Converts ENPreferredDeliveryMethod values to the text "None", "Email", "Fax" or "Mail" and
 * parses them back. asString and fromString list the same four pairs, so each value round-trips.
 * GetAsString and ToXmlString format _value. SetAsString parses and then passes the result to
 * SetValue.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Type for ENPreferredDeliveryMethod
  /// </summary>
  public sealed class QBENPreferredDeliveryMethodType : QBBaseType<ENPreferredDeliveryMethod>, IQBENPreferredDeliveryMethodType
  {
    internal QBENPreferredDeliveryMethodType( bool init ) : base( init )
    {
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <returns>string representation</returns>
    public string GetAsString()
    {
      return QBENPreferredDeliveryMethodType.asString( this._value );
    }

    internal string ToXmlString()
    {
      return this.GetAsString();
    }

    public void SetAsString( string val )
    {
      // If fromString throws, SetValue is not called.
      this.SetValue( QBENPreferredDeliveryMethodType.fromString( val ) );
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <param name="val">value to convert from</param>
    /// <returns>string representation</returns>
    public static string asString( ENPreferredDeliveryMethod val )
    {
      switch ( val )
      {
        case ENPreferredDeliveryMethod.pdmNone:
          // pdmNone is an ordinary member with its own text; it is not what unknown input turns
          // into.
          return "None";
        case ENPreferredDeliveryMethod.pdmEmail:
          return "Email";
        case ENPreferredDeliveryMethod.pdmFax:
          return "Fax";
        case ENPreferredDeliveryMethod.pdmMail:
          return "Mail";
        default:
          // Raised for values outside the four cases, with no message.
          throw new System.InvalidOperationException();
      }
    }

    /// <summary>
    /// To ENPreferredDeliveryMethod
    /// </summary>
    public static ENPreferredDeliveryMethod fromString( string val )
    {
      switch ( val )
      {
        // Only exactly "None" gives pdmNone; an empty, null or unknown string goes to the default
        // branch and throws.
        case "None":
          return ENPreferredDeliveryMethod.pdmNone;
        case "Email":
          return ENPreferredDeliveryMethod.pdmEmail;
        case "Fax":
          return ENPreferredDeliveryMethod.pdmFax;
        case "Mail":
          return ENPreferredDeliveryMethod.pdmMail;
        default:
          // Case-sensitive: "email" throws with "Invalid value: 'email'".
          throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
      }
    }
  }  // QBENPreferredDeliveryMethodType
}
