/*
 * Converts ENType values to text and back, where each string is the member name minus its ty
 * prefix, and stores one value through QBBaseType. Reads go through asString and writes through
 * fromString and then SetValue, and the two tables list the same six pairs.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public sealed class QBENTypeType : QBBaseType<ENType> , IQBENTypeType
	{
		/// <summary>
		/// The parameter is unused and no value is set.
		/// </summary>
		internal QBENTypeType( bool init )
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
			// fromString runs first, so an unknown name throws before anything is stored.
			SetValue( fromString( val ) );
        }

		public static string asString( ENType val )
		{
			switch ( val )
			{
                case ENType.tyTask:
					return "Task";
                case ENType.tyCall:
					return "Call";
                case ENType.tyFax:
					return "Fax";
                case ENType.tyEmail:
					return "Email";
                case ENType.tyMeeting:
					return "Meeting";
                case ENType.tyAppointment:
					return "Appointment";
			}

			// Only reached for a value outside the six listed members.
			throw new System.InvalidOperationException();
		}

        public static ENType fromString( string val )
		{
			// Case-sensitive: Email is accepted, email is not. Null and empty input both throw
			// with the message Invalid value: ''.
			switch ( val )
			{
				case "Task":
					return ENType.tyTask;
				case "Call":
					return ENType.tyCall;
				case "Fax":
					return ENType.tyFax;
				case "Email":
					return ENType.tyEmail;
				case "Meeting":
					return ENType.tyMeeting;
				case "Appointment":
					return ENType.tyAppointment;
			}

			throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
		}
	}
}
