/*
 * Converts ENUSVeteran to and from Yes and No and stores one value through QBBaseType. The strings
 * are the same as in the citizen type, so the text alone does not tell the two apart.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	public sealed class QBENUSVeteranType : QBBaseType<ENUSVeteran> , IQBENUSVeteranType
	{
		/// <summary>
		/// The flag is not used.
		/// </summary>
		internal QBENUSVeteranType( bool init )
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

		public static string asString( ENUSVeteran val )
		{
			switch ( val )
			{
                case ENUSVeteran.usvYes:
					return "Yes";
                case ENUSVeteran.usvNo:
					return "No";
			}

			// Any value other than usvYes or usvNo ends here.
			throw new System.InvalidOperationException();
		}

        public static ENUSVeteran fromString( string val )
		{
			// Exact, case-sensitive match on Yes or No; anything else, including null, throws in
			// this method before SetAsString reaches SetValue.
			switch ( val )
			{
				case "Yes":
					return ENUSVeteran.usvYes;
				case "No":
					return ENUSVeteran.usvNo;
			}

			throw new System.InvalidOperationException( "Invalid value: '" + val + "'" );
		}
	}
}
