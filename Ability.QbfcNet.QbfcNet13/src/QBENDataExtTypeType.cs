/*
 * Converts ENDataExtType to and from its text form, which is the member name without the det
 * prefix and in capitals, such as detSTR255TYPE to "STR255TYPE". GetAsString and ToXmlString
 * format the inherited _value through asString. SetAsString parses with fromString before calling
 * SetValue, so a rejected name stores nothing.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix")]
	public sealed class QBENDataExtTypeType : QBBaseType<ENDataExtType>, IQBENDataExtTypeType
	{
		internal QBENDataExtTypeType(bool init)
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
		public static string asString(ENDataExtType val)
		{
			switch (val)
			{
				case ENDataExtType.detAMTTYPE: return "AMTTYPE";
				case ENDataExtType.detDATETIMETYPE: return "DATETIMETYPE";
				case ENDataExtType.detINTTYPE: return "INTTYPE";
				case ENDataExtType.detPERCENTTYPE: return "PERCENTTYPE";
				case ENDataExtType.detPRICETYPE: return "PRICETYPE";
				case ENDataExtType.detQUANTYPE: return "QUANTYPE";
				case ENDataExtType.detSTR1024TYPE: return "STR1024TYPE";
				case ENDataExtType.detSTR255TYPE : return "STR255TYPE";
				default : throw new InvalidOperationException();
			}
		}
		/// <summary>
		/// Matching is exact and case-sensitive, so "AmtType" or "amttype" fall through to the
		/// exception. Only the eight upper-case names below are accepted.
		/// </summary>
		public static ENDataExtType fromString(string val)
		{
			switch (val)
			{
				case "AMTTYPE": return ENDataExtType.detAMTTYPE;
				case "DATETIMETYPE": return ENDataExtType.detDATETIMETYPE;
				case "INTTYPE": return ENDataExtType.detINTTYPE;
				case "PERCENTTYPE": return ENDataExtType.detPERCENTTYPE;
				case "PRICETYPE": return ENDataExtType.detPRICETYPE;
				case "QUANTYPE": return ENDataExtType.detQUANTYPE;
				case "STR1024TYPE": return ENDataExtType.detSTR1024TYPE;
				case "STR255TYPE": return ENDataExtType.detSTR255TYPE;
				default:
					throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}

	}
}
