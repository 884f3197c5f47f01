/*
 * Translates ENUnitOfMeasureType values to their names without the uomt prefix and back again, and
 * holds one value through QBBaseType. GetAsString and ToXmlString read _value through asString,
 * and SetAsString parses with fromString before storing via SetValue. Both tables list the same
 * seven pairs, so round trips are lossless.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public sealed class QBENUnitOfMeasureTypeType : QBBaseType<ENUnitOfMeasureType> , IQBENUnitOfMeasureTypeType
	{
		/// <summary>
		/// The init argument is ignored and no value is assigned.
		/// </summary>
		internal QBENUnitOfMeasureTypeType( bool init )
		{
		}

        public string GetAsString()
        {
            // Throws if _value is not one of the seven listed members.
            return asString(this._value);
        }
        // SDKInternal
        internal string ToXmlString()
        {
            return GetAsString();
        }

        public void SetAsString( String val )
        {
			// Validation in fromString happens before SetValue, so invalid text leaves the stored
			// unit type unchanged.
			SetValue( fromString( val ) );
        }

		public static string asString( ENUnitOfMeasureType val )
		{
			// Example: uomtVolume returns Volume.
			switch ( val )
			{
                case ENUnitOfMeasureType.uomtArea:
					return "Area";
                case ENUnitOfMeasureType.uomtCount:
					return "Count";
                case ENUnitOfMeasureType.uomtLength:
					return "Length";
                case ENUnitOfMeasureType.uomtOther:
					return "Other";
                case ENUnitOfMeasureType.uomtTime:
					return "Time";
                case ENUnitOfMeasureType.uomtVolume:
					return "Volume";
                case ENUnitOfMeasureType.uomtWeight:
					return "Weight";
			}

			throw new System.InvalidOperationException();
		}

        public static ENUnitOfMeasureType fromString( string val )
		{
			switch ( val )
			{
				case "Area":
					return ENUnitOfMeasureType.uomtArea;
				case "Count":
					return ENUnitOfMeasureType.uomtCount;
				case "Length":
					return ENUnitOfMeasureType.uomtLength;
				case "Other":
					return ENUnitOfMeasureType.uomtOther;
				case "Time":
					return ENUnitOfMeasureType.uomtTime;
				case "Volume":
					return ENUnitOfMeasureType.uomtVolume;
				case "Weight":
					return ENUnitOfMeasureType.uomtWeight;
			}

			// Reached by null, empty or any unlisted or differently cased name; null and empty
			// both give Invalid value: ''.
			throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
		}
	}
}
