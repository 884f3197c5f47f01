/*
 * Converts ENDecimalSeparator to and from the words "Period" and "Comma", not the characters
 * themselves, so SetAsString(".") or SetAsString(",") throws. GetAsString and ToXmlString format
 * the inherited _value. SetAsString parses before calling SetValue, so a rejected string stores
 * nothing.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix")]
	public sealed class QBENDecimalSeparatorType : QBBaseType<ENDecimalSeparator>, IQBENDecimalSeparatorType
	{
		internal QBENDecimalSeparatorType(bool init)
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
		public static string asString(ENDecimalSeparator val)
		{
			switch (val)
			{
				case ENDecimalSeparator.dsPeriod: return "Period";
				case ENDecimalSeparator.dsComma : return "Comma";
				default : throw new InvalidOperationException();
			}
		}
		public static ENDecimalSeparator fromString(string val)
		{
			switch (val)
			{
				case "Period": return ENDecimalSeparator.dsPeriod;
				case "Comma": return ENDecimalSeparator.dsComma;
				default:
					throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}

	}
}
