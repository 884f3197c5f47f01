/*
 * Converts ENCustomSummaryReportType to and from text. The only mapped member is
 * csrtCustomSummary, and its only accepted text is "CustomSummary". SetAsString parses before
 * calling SetValue, so any other string throws InvalidOperationException and stores nothing.
 * GetAsString and ToXmlString both format the inherited _value.
 */
using System;

namespace Ability.QbfcNet.QbfcNet13
{
	[global::System.Diagnostics.CodeAnalysis.SuppressMessage("Microsoft.Naming", "CA1715:IdentifiersShouldHaveCorrectPrefix")]
	public sealed class QBENCustomSummaryReportTypeType : QBBaseType<ENCustomSummaryReportType>, IQBENCustomSummaryReportTypeType
	{
		internal QBENCustomSummaryReportTypeType(bool init)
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
		public static string asString(ENCustomSummaryReportType val)
		{
			switch (val)
			{
				case ENCustomSummaryReportType.csrtCustomSummary : return "CustomSummary";
				default : throw new InvalidOperationException();
			}
		}
		public static ENCustomSummaryReportType fromString(string val)
		{
			switch (val)
			{
				case "CustomSummary": return ENCustomSummaryReportType.csrtCustomSummary;
				default:
					throw new InvalidOperationException("Invalid value: '" + val + "'");
			}
		}

	}
}
