/*
 * Converts ENUSCitizen to and from the strings Yes and No and stores one value through QBBaseType.
 * SetAsString validates with fromString before calling SetValue, so bad text changes nothing.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public sealed class QBENUSCitizenType : QBBaseType<ENUSCitizen> , IQBENUSCitizenType
	{
		/// <summary>
		/// init is ignored.
		/// </summary>
		internal QBENUSCitizenType( bool init )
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
			SetValue( fromString( val ) );
        }

		public static string asString( ENUSCitizen val )
		{
			switch ( val )
			{
                case ENUSCitizen.uscYes:
					return "Yes";
                case ENUSCitizen.uscNo:
					return "No";
			}

			// Thrown for any value other than uscYes or uscNo.
			throw new System.InvalidOperationException();
		}

        public static ENUSCitizen fromString( string val )
		{
			// Only exactly Yes or No are accepted; yes, Y, true, null or empty all throw.
			switch ( val )
			{
				case "Yes":
					return ENUSCitizen.uscYes;
				case "No":
					return ENUSCitizen.uscNo;
			}

			throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
		}
	}
}
