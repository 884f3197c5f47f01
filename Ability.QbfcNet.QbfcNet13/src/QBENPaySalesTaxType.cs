/*
 * Converts between the ENPaySalesTax enum and its text form. GetAsString and ToXmlString turn the
 * value in _value into text through asString. SetAsString parses text with fromString and passes
 * the result to SetValue. The two switches hold the same three pairs, so asString followed by
 * fromString gives back the value it started with.
 */
using System;
using System.Xml.Serialization;

namespace Ability.QbfcNet.QbfcNet13
{
  /// <summary>
  /// Type for ENPaySalesTax
  /// </summary>
  public sealed class QBENPaySalesTaxType : QBBaseType<ENPaySalesTax>, IQBENPaySalesTaxType
  {
    internal QBENPaySalesTaxType( bool init ) : base( init )
    {
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <returns>string representation</returns>
    public string GetAsString()
    {
      return QBENPaySalesTaxType.asString( this._value );
    }

    internal string ToXmlString()
    {
      return this.GetAsString();
    }

    public void SetAsString( string val )
    {
      // fromString runs first, so text it rejects throws before SetValue is called.
      this.SetValue( QBENPaySalesTaxType.fromString( val ) );
    }

    /// <summary>
    /// Get string representation
    /// </summary>
    /// <param name="val">value to convert from</param>
    /// <returns>string representation</returns>
    public static string asString( ENPaySalesTax val )
    {
      switch ( val )
      {
        case ENPaySalesTax.pstMonthly:
          return "Monthly";
        case ENPaySalesTax.pstQuarterly:
          return "Quarterly";
        case ENPaySalesTax.pstAnnually:
          return "Annually";
        default:
          // Reached for an ENPaySalesTax value not listed above, such as one cast from an integer;
          // the exception has no message.
          throw new System.InvalidOperationException();
      }
    }

    /// <summary>
    /// To ENPaySalesTax
    /// </summary>
    public static ENPaySalesTax fromString( string val )
    {
      switch ( val )
      {
        case "Monthly":
          return ENPaySalesTax.pstMonthly;
        case "Quarterly":
          return ENPaySalesTax.pstQuarterly;
        case "Annually":
          return ENPaySalesTax.pstAnnually;
        default:
          // Matching is exact and case-sensitive and nothing is trimmed, so "monthly" or "
          // Monthly" both throw; a null argument joins as nothing, giving "Invalid value: ''".
          throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
      }
    }
  }  // QBENPaySalesTaxType
}
