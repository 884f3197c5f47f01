/*
 * Converts ENDecimalPlaces to and from text written as a digit, not as the member name: dp0 is "0"
 * and dp2 is "2". SetAsString parses before calling SetValue, so any other text, such as "1" or
 * "2.0", throws InvalidOperationException and stores nothing.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix")]
	public sealed class QBENDecimalPlacesType : QBBaseType<ENDecimalPlaces>, IQBENDecimalPlacesType
	{
		internal QBENDecimalPlacesType(bool init)
		{
		}
		public string GetAsString()
		{
			return asString(_value);
		}
		internal string ToXmlString()
		{
			return GetAsString();
		}
		public void SetAsString(string val)
		{
			SetValue(fromString(val));
		}
		public static string asString(ENDecimalPlaces val)
		{
			switch (val)
			{
				case ENDecimalPlaces.dp0: return "0";
				case ENDecimalPlaces.dp2 : return "2";
				default : throw new InvalidOperationException();
			}
		}
		public static ENDecimalPlaces fromString(string val)
		{
			switch (val)
			{
				case "0": return ENDecimalPlaces.dp0;
				case "2": return ENDecimalPlaces.dp2;
				default:
					throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}

	}
}
