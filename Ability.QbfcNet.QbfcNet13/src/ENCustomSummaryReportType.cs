/*
 * A single-member enum whose only value, CustomSummary, is 0 and therefore the default.
 */
using System.ComponentModel;

namespace Ability.QbfcNet.QbfcNet13
{
	public enum ENCustomSummaryReportType
	{
		[Description("CustomSummary")]
		csrtCustomSummary=0,
	}
}
