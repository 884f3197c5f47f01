/*
 * Converts ENCustomDetailReportType to and from text. The only mapped member is
 * cdrtCustomTxnDetail, and its only accepted text is "CustomTxnDetail". SetAsString parses before
 * calling SetValue, so any other string throws InvalidOperationException and stores nothing.
 * GetAsString and ToXmlString both format the inherited _value.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix")]
	public sealed class QBENCustomDetailReportTypeType : QBBaseType<ENCustomDetailReportType>, IQBENCustomDetailReportTypeType
	{
		internal QBENCustomDetailReportTypeType(bool init)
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
		public static string asString(ENCustomDetailReportType val)
		{
			switch (val)
			{
				case ENCustomDetailReportType.cdrtCustomTxnDetail : return "CustomTxnDetail";
				default : throw new InvalidOperationException();
			}
		}
		public static ENCustomDetailReportType fromString(string val)
		{
			switch (val)
			{
				case "CustomTxnDetail": return ENCustomDetailReportType.cdrtCustomTxnDetail;
				default:
					throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}

	}
}
