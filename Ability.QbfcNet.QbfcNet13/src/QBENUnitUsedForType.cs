/*
 * Maps ENUnitUsedFor to Purchase, Sales or Shipping and back, and holds one value in QBBaseType.
 * Writing parses with fromString before SetValue, and reading passes _value to asString.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public sealed class QBENUnitUsedForType : QBBaseType<ENUnitUsedFor> , IQBENUnitUsedForType
	{
		/// <summary>
		/// init is unused.
		/// </summary>
		internal QBENUnitUsedForType( bool init )
		{
		}

        public string GetAsString()
        {
            return asString(this._value);
        }
        // SDKInternal
        internal string ToXmlString()
        {
            return GetAsString();
        }

        public void SetAsString( String val )
        {
			// An unknown string throws here before SetValue is called.
			SetValue( fromString( val ) );
        }

		public static string asString( ENUnitUsedFor val )
		{
			switch ( val )
			{
                case ENUnitUsedFor.uufPurchase:
					return "Purchase";
                case ENUnitUsedFor.uufSales:
					return "Sales";
                case ENUnitUsedFor.uufShipping:
					return "Shipping";
			}

			// Only values other than the three listed members reach this line.
			throw new System.InvalidOperationException();
		}

        public static ENUnitUsedFor fromString( string val )
		{
			// Case-sensitive; sales or SALES throw, as do null and empty input.
			switch ( val )
			{
				case "Purchase":
					return ENUnitUsedFor.uufPurchase;
				case "Sales":
					return ENUnitUsedFor.uufSales;
				case "Shipping":
					return ENUnitUsedFor.uufShipping;
			}

			throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
		}
	}
}
