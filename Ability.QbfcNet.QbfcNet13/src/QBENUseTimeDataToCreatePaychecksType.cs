/*
 * Converts ENUseTimeDataToCreatePaychecks to and from NotSet, UseTimeData and DoNotUseTimeData,
 * storing one value through QBBaseType. GetAsString and ToXmlString format _value with asString,
 * and SetAsString parses with fromString before calling SetValue.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public sealed class QBENUseTimeDataToCreatePaychecksType : QBBaseType<ENUseTimeDataToCreatePaychecks> , IQBENUseTimeDataToCreatePaychecksType
	{
		/// <summary>
		/// The flag is ignored and nothing is set.
		/// </summary>
		internal QBENUseTimeDataToCreatePaychecksType( bool init )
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
			// fromString runs first, so bad input throws and the stored value stays as it was.
			SetValue( fromString( val ) );
        }

		public static string asString( ENUseTimeDataToCreatePaychecks val )
		{
			switch ( val )
			{
                // NotSet is a real member with its own string, not an absence of a value; it round
                // trips like the other two.
                case ENUseTimeDataToCreatePaychecks.utdtcpNotSet:
					return "NotSet";
                case ENUseTimeDataToCreatePaychecks.utdtcpUseTimeData:
					return "UseTimeData";
                case ENUseTimeDataToCreatePaychecks.utdtcpDoNotUseTimeData:
					return "DoNotUseTimeData";
			}

			// Thrown only for a value outside the three listed members.
			throw new System.InvalidOperationException();
		}

        public static ENUseTimeDataToCreatePaychecks fromString( string val )
		{
			// A null or empty string does not map to utdtcpNotSet; it matches no case and throws.
			// Only the exact text NotSet gives that member.
			switch ( val )
			{
				case "NotSet":
					return ENUseTimeDataToCreatePaychecks.utdtcpNotSet;
				case "UseTimeData":
					return ENUseTimeDataToCreatePaychecks.utdtcpUseTimeData;
				case "DoNotUseTimeData":
					return ENUseTimeDataToCreatePaychecks.utdtcpDoNotUseTimeData;
			}

			throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
		}
	}
}
