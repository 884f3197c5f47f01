/*
 * Preferences exposing AgingReportBasis and SummaryReportBasis, each through its own enum wrapper
 * type.
 */
namespace Ability.QbfcNet.QbfcNet13
{
	public interface IReportsPreferences : IQBBase
	{
		
		Ability.QbfcNet.QbfcNet13.IQBENAgingReportBasisType AgingReportBasis { get; }
		
		Ability.QbfcNet.QbfcNet13.IQBENSummaryReportBasisType SummaryReportBasis { get; }
	}
}
